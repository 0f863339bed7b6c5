/*
 * Shows the application's options as check boxes on three tabs. On Load it copies each value from
 * Properties.Settings.Default into its box, and when Save and Close is clicked it copies the boxes
 * back and persists them with Save. Callers may set one of the fIsFrom flags before showing the
 * form, and the Shown handler reads it to open the matching tab. Each option lives in three places
 * (the designer control, the Load assignment and the click assignment), so adding or removing one
 * means touching all three. The search-engines-only box enables or disables six other URL filters
 * through its CheckedChanged handler.
 */
using System;
using System.Windows.Forms;

namespace EvleTor
{
    public partial class fmOptions : Form
    {
        /// <summary>
        /// Tab-selection requests are read only in fmOptions_Shown, which runs when the form is
        /// first displayed, so changing them afterwards does not move the visible tab.
        /// </summary>
        bool isFromGeneralTab;
        bool isFromFFBTTab;
        bool isFromURLTab;
        System.ComponentModel.IContainer components;
        Panel pnlButtons;
        Button btnSaveAndClose;
        Splitter splitter1;
        TabControl tcOptions;
        TabPage tpGeneral;
        TabPage tpFFBT;
        TabPage tpURL;
        ImageList ilOptions;
        GroupBox gbExecutable;
        GroupBox gbURL;
        CheckBox cbFFBTDll;
        CheckBox cbFFBTRLL;
        CheckBox cbFFBTOCX;
        CheckBox cbFFBTSYS;
        CheckBox cbFFBTTLB;
        CheckBox cbFFBTMUI;
        CheckBox cbFFBTPyd;
        GroupBox gbOther;
        GroupBox gbImages;
        CheckBox cbFFBTETL;
        CheckBox cbFFBTAX;
        CheckBox cbFFBTDIC;
        CheckBox cbFFBTDAT;
        CheckBox cbFFBTMSI;
        CheckBox cbFFBTMSP;
        CheckBox cbFFBTMSM;
        CheckBox cbFFBTKIC;
        GroupBox gbLongWaitWarning;
        Label lblHelpFFBT;
        CheckBox cbFFBTLongWaitWarning;
        Label lblHelpURL;
        Label lblHelpGeneral;
        GroupBox gbUpdates;
        CheckBox cbOptionsCheckOnStartup;
        CheckBox cbOptionsIgnoreMovieFiles;
        CheckBox cbOptionsIgnoreImageFiles;
        CheckBox cbOptionsIgnoreLocalIPAddresses;
        CheckBox cbOptionsSearchEngines;
        CheckBox cbOptionsIgnoreSocialMedia;
        CheckBox cbOptionsSearchEnginesOnly;
        GroupBox gbURLLongWait;
        CheckBox cbCachedURLsLongWaitMessage;
        CheckBox cbCachedURLsSiteWarningMessage;
        CheckBox cbOptionsIgnoreIconURLs;
        Button btnEditDB;

        /// <summary>
        /// InitializeComponent builds the controls and wires the Load, Shown, HelpRequested, click
        /// and CheckedChanged handlers, so no control may be used before this call.
        /// </summary>
        public fmOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set this before Show or ShowDialog. If several flags are true, General wins, then Find
        /// Files By Type, then Cached URLs.
        /// </summary>
        public bool fIsFromGeneralTab
        {
            get { return this.isFromGeneralTab; }
            set { this.isFromGeneralTab = value; }
        }

        public bool fIsFromFFBTTab
        {
            get { return this.isFromFFBTTab; }
            set { this.isFromFFBTTab = value; }
        }

        public bool fIsFromURLTab
        {
            get { return this.isFromURLTab; }
            set { this.isFromURLTab = value; }
        }

        private void pnlGeneral_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "45");
        }

        private void cbOptionsFFBTCheckOnStartup_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "45");
        }

        /// <summary>
        /// Raised when F1 is pressed on the form, which the help labels tell the user to do. It
        /// opens the help file at LanviTra.PCFGlobals.helpPath on the same fixed topic id as the
        /// two handlers above.
        /// </summary>
        private void fmOptions_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "45");
        }

        /// <summary>
        /// Replaces the designer defaults with the stored settings. In the designer every file-type
        /// box starts checked and every URL box starts unchecked.
        /// </summary>
        private void fmOptions_Load(object sender, EventArgs e)
        {
            this.cbOptionsCheckOnStartup.Checked = EvleTor.Properties.Settings.Default.GeneralCheckForUpdatesOnStartup;

            this.cbFFBTDll.Checked = EvleTor.Properties.Settings.Default.FFBTDll;
            this.cbFFBTPyd.Checked = EvleTor.Properties.Settings.Default.FFBTPyd;
            this.cbFFBTMUI.Checked = EvleTor.Properties.Settings.Default.FFBTMUI;
            this.cbFFBTTLB.Checked = EvleTor.Properties.Settings.Default.FFBTTLB;
            this.cbFFBTSYS.Checked = EvleTor.Properties.Settings.Default.FFBTSYS;
            this.cbFFBTOCX.Checked = EvleTor.Properties.Settings.Default.FFBTOCX;
            this.cbFFBTAX.Checked = EvleTor.Properties.Settings.Default.FFBTAX;
            this.cbFFBTRLL.Checked = EvleTor.Properties.Settings.Default.FFBTRLL;

            this.cbFFBTDIC.Checked = EvleTor.Properties.Settings.Default.FFBTDIC;
            this.cbFFBTETL.Checked = EvleTor.Properties.Settings.Default.FFBTETL;

            this.cbFFBTMSI.Checked = EvleTor.Properties.Settings.Default.FFBTMSI;
            this.cbFFBTDAT.Checked = EvleTor.Properties.Settings.Default.FFBTDAT;
            this.cbFFBTKIC.Checked = EvleTor.Properties.Settings.Default.FFBTKIC;
            this.cbFFBTMSM.Checked = EvleTor.Properties.Settings.Default.FFBTMSM;
            this.cbFFBTMSP.Checked = EvleTor.Properties.Settings.Default.FFBTMSP;

            this.cbFFBTLongWaitWarning.Checked = EvleTor.Properties.Settings.Default.FFBTLongWaitWarning;

            this.cbOptionsSearchEngines.Checked = EvleTor.Properties.Settings.Default.CachedURLsSearchEngines;
            this.cbOptionsIgnoreLocalIPAddresses.Checked = EvleTor.Properties.Settings.Default.CachedURLsIgnoreLocalIPAddresses;
            this.cbOptionsIgnoreImageFiles.Checked = EvleTor.Properties.Settings.Default.CachedURLsIgnoreImageFiles;
            this.cbOptionsIgnoreMovieFiles.Checked = EvleTor.Properties.Settings.Default.CachedURLsIgnoreMovieFiles;
            this.cbOptionsIgnoreSocialMedia.Checked = EvleTor.Properties.Settings.Default.CachedURLsIgnoreSocialMedia;
            // This is the one assignment here with a side effect. Loading true changes the box
            // from its unchecked default, which raises CheckedChanged and disables the other URL
            // filters. Loading false raises no event, and those filters stay enabled, which is
            // already the matching state.
            this.cbOptionsSearchEnginesOnly.Checked = EvleTor.Properties.Settings.Default.CachedURLsSearchEnginesOnly;
            this.cbOptionsIgnoreIconURLs.Checked = EvleTor.Properties.Settings.Default.CachedURLsIgnoreIconURLs;

            this.cbCachedURLsLongWaitMessage.Checked = EvleTor.Properties.Settings.Default.CachedURLsLongWaitWarning;
            this.cbCachedURLsSiteWarningMessage.Checked = EvleTor.Properties.Settings.Default.CachedURLsSiteWarningMessage;
        }

        /// <summary>
        /// If no flag is set, the selection stays at the designer's index 0 (General). The indexes
        /// follow the order the pages are added to tcOptions, so reordering those pages changes
        /// which flag opens which tab.
        /// </summary>
        private void fmOptions_Shown(object sender, EventArgs e)
        {
            if (this.fIsFromGeneralTab)
            {
                this.tcOptions.SelectedIndex = 0;
            }
            else if (this.fIsFromFFBTTab)
            {
                this.tcOptions.SelectedIndex = 1;
            }
            else if (this.fIsFromURLTab)
            {
                this.tcOptions.SelectedIndex = 2;
            }
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Every box is copied into the in-memory settings before Save writes them out. A
            // ConfigurationErrorsException thrown anywhere in this block skips the remaining
            // assignments and the Save, and it is handed to LanviTra.Utilities.FixConfigFile. Any
            // other exception escapes the handler, so the Close below never runs.
            try
            {
                EvleTor.Properties.Settings.Default.GeneralCheckForUpdatesOnStartup = this.cbOptionsCheckOnStartup.Checked;

                EvleTor.Properties.Settings.Default.FFBTDll = this.cbFFBTDll.Checked;
                EvleTor.Properties.Settings.Default.FFBTPyd = this.cbFFBTPyd.Checked;
                EvleTor.Properties.Settings.Default.FFBTMUI = this.cbFFBTMUI.Checked;
                EvleTor.Properties.Settings.Default.FFBTTLB = this.cbFFBTTLB.Checked;
                EvleTor.Properties.Settings.Default.FFBTSYS = this.cbFFBTSYS.Checked;
                EvleTor.Properties.Settings.Default.FFBTOCX = this.cbFFBTOCX.Checked;
                EvleTor.Properties.Settings.Default.FFBTAX = this.cbFFBTAX.Checked;
                EvleTor.Properties.Settings.Default.FFBTRLL = this.cbFFBTRLL.Checked;

                EvleTor.Properties.Settings.Default.FFBTDIC = this.cbFFBTDIC.Checked;
                EvleTor.Properties.Settings.Default.FFBTETL = this.cbFFBTETL.Checked;

                EvleTor.Properties.Settings.Default.FFBTMSI = this.cbFFBTMSI.Checked;
                EvleTor.Properties.Settings.Default.FFBTDAT = this.cbFFBTDAT.Checked;
                EvleTor.Properties.Settings.Default.FFBTKIC = this.cbFFBTKIC.Checked;
                EvleTor.Properties.Settings.Default.FFBTMSM = this.cbFFBTMSM.Checked;
                EvleTor.Properties.Settings.Default.FFBTMSP = this.cbFFBTMSP.Checked;

                EvleTor.Properties.Settings.Default.FFBTLongWaitWarning = this.cbFFBTLongWaitWarning.Checked;

                EvleTor.Properties.Settings.Default.CachedURLsSearchEngines = this.cbOptionsSearchEngines.Checked;
                EvleTor.Properties.Settings.Default.CachedURLsIgnoreLocalIPAddresses = this.cbOptionsIgnoreLocalIPAddresses.Checked;
                EvleTor.Properties.Settings.Default.CachedURLsIgnoreImageFiles = this.cbOptionsIgnoreImageFiles.Checked;
                EvleTor.Properties.Settings.Default.CachedURLsIgnoreMovieFiles = this.cbOptionsIgnoreMovieFiles.Checked;
                EvleTor.Properties.Settings.Default.CachedURLsIgnoreSocialMedia = this.cbOptionsIgnoreSocialMedia.Checked;
                // The six filters keep their Checked values while disabled and are saved as they
                // stand. This form does not apply the override to their stored values.
                EvleTor.Properties.Settings.Default.CachedURLsSearchEnginesOnly = this.cbOptionsSearchEnginesOnly.Checked;
                EvleTor.Properties.Settings.Default.CachedURLsIgnoreIconURLs = this.cbOptionsIgnoreIconURLs.Checked;

                EvleTor.Properties.Settings.Default.CachedURLsLongWaitWarning = this.cbCachedURLsLongWaitMessage.Checked;
                EvleTor.Properties.Settings.Default.CachedURLsSiteWarningMessage = this.cbCachedURLsSiteWarningMessage.Checked;

                EvleTor.Properties.Settings.Default.Save();
            }
            catch (System.Configuration.ConfigurationErrorsException exc)
            {
                // This runs only for this exception type, and nothing here retries the save, so
                // the user's choices may not have been persisted.
                LanviTra.Utilities.FixConfigFile(exc);
            }

            // Reached after a successful save or a handled configuration error; either way the
            // form closes.
            this.Close();
        }

        private void cbOptionsSearchEnginesOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.setURLOptionsAccordingly();
        }

        /// <summary>
        /// Enables the six URL filter boxes when search-engines-only is unchecked and disables them
        /// when it is checked. Their Checked values are never changed, so unchecking the override
        /// brings back the user's earlier choices.
        /// </summary>
        private void setURLOptionsAccordingly()
        {
            if (this.cbOptionsSearchEnginesOnly.Checked == false)
            {
                this.cbOptionsSearchEngines.Enabled = true;
                this.cbOptionsIgnoreLocalIPAddresses.Enabled = true;
                this.cbOptionsIgnoreImageFiles.Enabled = true;
                this.cbOptionsIgnoreMovieFiles.Enabled = true;
                this.cbOptionsIgnoreSocialMedia.Enabled = true;
                this.cbOptionsIgnoreIconURLs.Enabled = true;
            }
            else
            {
                this.cbOptionsSearchEngines.Enabled = false;
                this.cbOptionsIgnoreLocalIPAddresses.Enabled = false;
                this.cbOptionsIgnoreImageFiles.Enabled = false;
                this.cbOptionsIgnoreMovieFiles.Enabled = false;
                this.cbOptionsIgnoreSocialMedia.Enabled = false;
                this.cbOptionsIgnoreIconURLs.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the keyword editor modally, and the using block disposes it once it closes.
        /// Nothing on this form is saved or reloaded around the call.
        /// </summary>
        private void btnEditDB_Click(object sender, EventArgs e)
        {
            using (fmEditDB fm = new fmEditDB())
            {
                fm.ShowDialog();
            }
        }
    }
}
