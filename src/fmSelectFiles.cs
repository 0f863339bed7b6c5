using System;
using System.Windows.Forms;
using LanviTra;

namespace EvleTor
{
    /// <summary>
    /// Chooses what the Alternate Data Stream search looks at. Search saves the choices to the
    /// settings that fmMain reads; Cancel leaves them as they were.
    /// </summary>
    public partial class fmSelectFiles : Form
    {
        public fmSelectFiles()
        {
            InitializeComponent();
        }

        private void fmSelectFiles_Load(object sender, EventArgs e)
        {
            tbADSFolder.Text = Properties.Settings.Default.ADSFileDir;
            tbADSFiles.Text = Properties.Settings.Default.ADSFiles;
            cbADSSubDirs.Checked = Properties.Settings.Default.ADSSubDir;
            cbIncludeDirADS.Checked = Properties.Settings.Default.IncludeDirADS;
            cbIncludeZI.Checked = Properties.Settings.Default.IncludeZI;
            updateSearchButtonStatus();
        }

        private void btnADSFolder_Click(object sender, EventArgs e)
        {
            selectDir();
        }

        /// <summary>
        /// Clicking the read-only folder box opens the browser, as the ••• button does.
        /// </summary>
        private void tbADSFolder_Click(object sender, EventArgs e)
        {
            selectDir();
        }

        /// <summary>
        /// Opens the browser at the current folder if one is set. Cancelling leaves the folder box
        /// unchanged.
        /// </summary>
        private void selectDir()
        {
            fbdADS.Description = "EvleTor - Please select a folder for this operation.";
            if (tbADSFolder.Text != "")
            {
                fbdADS.SelectedPath = tbADSFolder.Text;
            }
            if (fbdADS.ShowDialog() == DialogResult.OK)
            {
                tbADSFolder.Text = fbdADS.SelectedPath;
            }
        }

        private void tbADSFolder_TextChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }

        private void tbADSFiles_TextChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }

        /// <summary>
        /// Search is enabled only when a folder is chosen and a pattern is entered.
        /// </summary>
        private void updateSearchButtonStatus()
        {
            btnSearchADS.Enabled = (tbADSFolder.Text != "") && (tbADSFiles.Text != "");
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after the settings are saved.
        /// </summary>
        private void btnSearchADS_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.ADSFileDir = tbADSFolder.Text;
                Properties.Settings.Default.ADSFiles = tbADSFiles.Text;
                Properties.Settings.Default.ADSSubDir = cbADSSubDirs.Checked;
                Properties.Settings.Default.IncludeDirADS = cbIncludeDirADS.Checked;
                Properties.Settings.Default.IncludeZI = cbIncludeZI.Checked;

                Properties.Settings.Default.Save();
            }
            catch (System.Configuration.ConfigurationErrorsException ex)
            {
                Utilities.FixConfigFile(ex);
            }
        }
    }
}
