/*
 * Lets the user pick a search folder, a file-name pattern, whether to include sub folders, whether
 * to match files by content or by extension, and which file types to look for from six checklists.
 * Load restores all of these from application settings, and the search button writes them back
 * before hiding the form, so the choices carry over between sessions. Checklist choices are stored
 * as comma-separated item positions, so each list's item order must stay stable. The search button
 * is enabled only while a folder, a pattern and at least one checked type exist, and the handlers
 * that change any of these refresh that state. In extension mode, types that share an extension
 * are reduced to one before saving.
 */
using System;
using System.Windows.Forms;
using LanviTra;

namespace EvleTor
{
    public partial class fmFindFileByTypeSelection : Form
    {

        #region | fmFindFileByTypeSelection  |

        public fmFindFileByTypeSelection()
        {
            InitializeComponent();
        }


        #endregion




        #region | btnCancelFFBT_Click  |


        /// <summary>
        /// Hides rather than disposes, so the instance and the values in its controls stay
        /// available to whoever holds it; the designer also gives this button a DialogResult of
        /// Cancel.
        /// </summary>
        private void btnCancelFFBT_Click(object sender, EventArgs e)
        {
            Hide();
        }


        #endregion


        #region | btnFFBTFolder_Click  |


        private void btnFFBTFolder_Click(object sender, EventArgs e)
        {
            selectDir();
        }


        /// <summary>
        /// Opens the folder browser at the current folder, if there is one, and writes the chosen
        /// path back only when the user confirms. The folder box is read-only, so in this code only
        /// this method and Load put text in it. Assigning Text raises TextChanged, which
        /// re-evaluates the search button.
        /// </summary>
        private void selectDir()
        {
            fbdFindFileByType.Description = "EvleTor - Please select a folder for this operation.";
            // An empty box leaves the dialog at its previous or default selection.
            if (tbFFBTFolder.Text != "")
            {
                fbdFindFileByType.SelectedPath = tbFFBTFolder.Text;
            }
            if (fbdFindFileByType.ShowDialog() == DialogResult.OK)
            {
                tbFFBTFolder.Text = fbdFindFileByType.SelectedPath;
            }
        }


        #endregion


        #region | tbFFBTFolder_TextChanged  |


        private void tbFFBTFolder_TextChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }


        #endregion


        #region | tbFFBTFiles_TextChanged  |


        private void tbFFBTFiles_TextChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }


        #endregion


        #region | updateSearchButtonStatus  |


        /// <summary>
        /// All three conditions must hold. For example, a chosen folder and pattern with every list
        /// unchecked keeps the button disabled, and checking a single movie type then enables it.
        /// </summary>
        private void updateSearchButtonStatus()
        {
            if ((tbFFBTFolder.Text != "") && (tbFFBTFiles.Text != "") && isAtLeastOneItemSelected())
            {
                btnSearchForFiles.Enabled = true;
            }
            else
            {
                btnSearchForFiles.Enabled = false;
            }
        }


        #endregion


        #region | btnSearchForFiles_Click  |


        /// <summary>
        /// The designer gives this button a DialogResult of OK. It normalises the selection for
        /// extension mode, saves every choice to settings, then hides the form.
        /// </summary>
        private void btnSearchForFiles_Click(object sender, EventArgs e)
        {
            // A search by extension cannot tell apart types that share an extension, so each such
            // group is reduced to a single entry before saving.
            if (cbSearchByExt.Checked == true)
            {
                // Both TIFF entries map to the same extension, so a Mac check is replaced by an
                // Intel check.
                if (clbImages.GetItemChecked(clbImages.Items.IndexOf("TIFF (Mac)")) == true)
                {
                    clbImages.SetItemChecked(clbImages.Items.IndexOf("TIFF (Mac)"), false);
                    clbImages.SetItemChecked(clbImages.Items.IndexOf("TIFF (Intel)"), true);
                }
                // If any ZIP-family entry is checked, the group is reduced to "PKLite (ZIP)"
                // alone. Repeated calls are harmless because each one sets the same end state. For
                // example, with PKSFX and ZLock Pro checked, only PKLite of the six ZIP entries is
                // checked afterwards.
                if (clbCompression.GetItemChecked(clbCompression.Items.IndexOf("PKLite (ZIP)")) == true)
                {
                    switchOffSuperfluousZips();
                }
                if (clbCompression.GetItemChecked(clbCompression.Items.IndexOf("PKSFX (ZIP)")) == true)
                {
                    switchOffSuperfluousZips();
                }
                if (clbCompression.GetItemChecked(clbCompression.Items.IndexOf("PKZip, WinZip, Jar (ZIP[X], JAR)")) == true)
                {
                    switchOffSuperfluousZips();
                }
                if (clbCompression.GetItemChecked(clbCompression.Items.IndexOf("PKZip Empty Archive (ZIP)")) == true)
                {
                    switchOffSuperfluousZips();
                }
                if (clbCompression.GetItemChecked(clbCompression.Items.IndexOf("PKZip Multivolume Archive (ZIP)")) == true)
                {
                    switchOffSuperfluousZips();
                }
                if (clbCompression.GetItemChecked(clbCompression.Items.IndexOf("ZLock Pro (ZIP)")) == true)
                {
                    switchOffSuperfluousZips();
                }
                // Both TAR.Z entries share an extension, so an LZW check is replaced by an LZH
                // check.
                if (clbCompression.GetItemChecked(clbCompression.Items.IndexOf("TAR.Z Using LZW (TAR.Z)")) == true)
                {
                    clbCompression.SetItemChecked(clbCompression.Items.IndexOf("TAR.Z Using LZH (TAR.Z)"), true);
                    clbCompression.SetItemChecked(clbCompression.Items.IndexOf("TAR.Z Using LZW (TAR.Z)"), false);
                }
            }

            // Persists every control so that the next Load restores it. The lists are saved as
            // index strings from saveFFBTFileTypes.
            try
            {
                Properties.Settings.Default.FFBTSearchDir = tbFFBTFolder.Text;
                Properties.Settings.Default.FFBTSearchPattern = tbFFBTFiles.Text;
                Properties.Settings.Default.FFBTIncludeSubFolders = cbFFBTSubDirs.Checked;
                Properties.Settings.Default.FFBTSearchByType = cbSearchByType.Checked;
                Properties.Settings.Default.FFBTSearchByExt = cbSearchByExt.Checked;
                Properties.Settings.Default.FFBTclbOther = saveFFBTFileTypes(clbOther);
                Properties.Settings.Default.FFBTclbExecutable = saveFFBTFileTypes(clbExecutable);
                Properties.Settings.Default.FFBTclbEncryption = saveFFBTFileTypes(clbEncryption);
                Properties.Settings.Default.FFBTclbImages = saveFFBTFileTypes(clbImages);
                Properties.Settings.Default.FFBTclbMovies = saveFFBTFileTypes(clbMovies);
                Properties.Settings.Default.FFBTclbCompression = saveFFBTFileTypes(clbCompression);

                Properties.Settings.Default.Save();
            }
            catch (System.Configuration.ConfigurationErrorsException ex)
            {
                // A configuration error goes to Utilities.FixConfigFile instead of propagating.
                // The form still hides afterwards, with the choices held only in its controls.
                Utilities.FixConfigFile(ex);
            }


            Hide();
        }


        #endregion


        #region | switchOffSuperfluousZips  |


        /// <summary>
        /// Whichever ZIP entry triggered the call, the result is the same: "PKLite (ZIP)" checked
        /// and the other five ZIP-family entries unchecked.
        /// </summary>
        private void switchOffSuperfluousZips()
        {
            clbCompression.SetItemChecked(clbCompression.Items.IndexOf("PKLite (ZIP)"), true);
            clbCompression.SetItemChecked(clbCompression.Items.IndexOf("PKSFX (ZIP)"), false);
            clbCompression.SetItemChecked(clbCompression.Items.IndexOf("PKZip, WinZip, Jar (ZIP[X], JAR)"), false);
            clbCompression.SetItemChecked(clbCompression.Items.IndexOf("PKZip Empty Archive (ZIP)"), false);
            clbCompression.SetItemChecked(clbCompression.Items.IndexOf("PKZip Multivolume Archive (ZIP)"), false);
            clbCompression.SetItemChecked(clbCompression.Items.IndexOf("ZLock Pro (ZIP)"), false);
        }


        #endregion


        #region | saveFFBTFileTypes  |


        /// <summary>
        /// Turns the checked positions into a comma-separated string in list order. For example,
        /// checks at positions 0, 2 and 5 give "0,2,5", and no checks give an empty string. Five of
        /// the lists are sorted, so positions refer to their sorted order.
        /// </summary>
        private string saveFFBTFileTypes(CheckedListBox clb)
        {
            string checkedItems = string.Empty;
            for (int i = 0; i < clb.CheckedIndices.Count; i++)
            {
                // The comma is added only once checkedItems already holds text, so the string
                // never starts with a separator.
                checkedItems += (Utilities.isNullOrEmpty(checkedItems) ? string.Empty : ",") + Convert.ToString(clb.CheckedIndices[i]);
            }
            return checkedItems;
        }


        #endregion


        #region | tbFFBTFolder_Click  |


        private void tbFFBTFolder_Click(object sender, EventArgs e)
        {
            selectDir();
        }


        #endregion


        #region | fmFindFileByTypeSelection_Load  |


        /// <summary>
        /// Restores the last saved choices into the controls. Setting the folder and pattern text
        /// raises TextChanged, which refreshes the button along the way.
        /// </summary>
        private void fmFindFileByTypeSelection_Load(object sender, EventArgs e)
        {
            tbFFBTFolder.Text = Properties.Settings.Default.FFBTSearchDir;
            tbFFBTFiles.Text = Properties.Settings.Default.FFBTSearchPattern;
            cbFFBTSubDirs.Checked = Properties.Settings.Default.FFBTIncludeSubFolders;
            // Setting each mode box raises its CheckedChanged handler, which keeps the two boxes
            // opposite. These run before the lists below are filled.
            cbSearchByType.Checked = Properties.Settings.Default.FFBTSearchByType;
            cbSearchByExt.Checked = Properties.Settings.Default.FFBTSearchByExt;
            loadFFBTFileTypes(Properties.Settings.Default.FFBTclbOther, clbOther);
            loadFFBTFileTypes(Properties.Settings.Default.FFBTclbExecutable, clbExecutable);
            loadFFBTFileTypes(Properties.Settings.Default.FFBTclbImages, clbImages);
            loadFFBTFileTypes(Properties.Settings.Default.FFBTclbMovies, clbMovies);
            loadFFBTFileTypes(Properties.Settings.Default.FFBTclbCompression, clbCompression);
            loadFFBTFileTypes(Properties.Settings.Default.FFBTclbEncryption, clbEncryption);
            // SetItemChecked raises ItemCheck, not SelectedIndexChanged, so filling the lists does
            // not refresh the button by itself; this call does.
            updateSearchButtonStatus();

            // Points F1 help for this form at the application's help file.
            helpProviderFFBTSelection.HelpNamespace = PCFGlobals.helpPath;
        }


        #endregion


        #region | loadFFBTFileTypes  |


        /// <summary>
        /// Checks each stored position in the list and leaves existing checks as they are. Entries
        /// that are not integers are skipped. For example, "1,x,20" on the 15-item image list
        /// checks only position 1.
        /// </summary>
        private void loadFFBTFileTypes(Object category, CheckedListBox clb)
        {
            if (!Utilities.isNullOrEmpty(category.ToString()))
            {
                string[] checkedItems = category.ToString().Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                int i;
                foreach (string ci in checkedItems)
                {
                    if (int.TryParse(ci, out i))
                    {
                        // i + 1 <= Count means i < Count, so positions past the end of the list,
                        // such as ones saved when the list was longer, are ignored.
                        if (clb.Items.Count >= (i + 1))
                        {
                            clb.SetItemChecked(i, true);
                        }
                    }
                }
            }
        }


        #endregion


        #region | btnSelectAllOther_Click  |


        private void btnSelectAllOther_Click(object sender, EventArgs e)
        {
            selectAll(clbOther);
            updateSearchButtonStatus();
        }
        /// <summary>
        /// Sets every item directly. SelectedIndexChanged is not raised, which is why each caller
        /// refreshes the search button afterwards.
        /// </summary>
        private void selectAll(CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, true);
            }
        }
        /// <summary>
        /// Unchecks every item. Like selectAll, it leaves refreshing the button to the caller.
        /// </summary>
        private void deselectAll(CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, false);
            }
        }


        #endregion


        #region | btnSelectAllCompress_Click  |


        private void btnSelectAllCompress_Click(object sender, EventArgs e)
        {
            selectAll(clbCompression);
            updateSearchButtonStatus();
        }


        #endregion


        #region | btnSelectAllMovies_Click  |


        private void btnSelectAllMovies_Click(object sender, EventArgs e)
        {
            selectAll(clbMovies);
            updateSearchButtonStatus();
        }


        #endregion


        #region | btnSelectAllImages_Click  |


        private void btnSelectAllImages_Click(object sender, EventArgs e)
        {
            selectAll(clbImages);
            updateSearchButtonStatus();
        }


        #endregion


        #region | btnSelectAllEncrypt_Click  |


        /// <summary>
        /// Goes through validateSelection rather than updateSearchButtonStatus. In extension mode,
        /// the encryption types with no fixed extension are therefore unchecked again at once,
        /// after a message.
        /// </summary>
        private void btnSelectAllEncrypt_Click(object sender, EventArgs e)
        {
            selectAll(clbEncryption);
            validateSelection();
        }


        #endregion


        #region | btnSelectAllExe_Click  |


        private void btnSelectAllExe_Click(object sender, EventArgs e)
        {
            selectAll(clbExecutable);
            updateSearchButtonStatus();
        }


        #endregion

        #region | clear all options buttons  |


        private void btnClearAllOther_Click(object sender, EventArgs e)
        {
            deselectAll(clbOther);
            updateSearchButtonStatus();
        }

        private void btnClearAllCompress_Click(object sender, EventArgs e)
        {
            deselectAll(clbCompression);
            updateSearchButtonStatus();
        }

        private void btnClearAllMovies_Click(object sender, EventArgs e)
        {
            deselectAll(clbMovies);
            updateSearchButtonStatus();
        }

        private void btnClearAllImages_Click(object sender, EventArgs e)
        {
            deselectAll(clbImages);
            updateSearchButtonStatus();
        }

        private void btnClearAllEncrypt_Click(object sender, EventArgs e)
        {
            deselectAll(clbEncryption);
            updateSearchButtonStatus();
        }

        private void btnClearAllExe_Click(object sender, EventArgs e)
        {
            deselectAll(clbExecutable);
            updateSearchButtonStatus();
        }

        #endregion

        #region | isAtLeastOneItemSelected  |


        /// <summary>
        /// Each loop body returns on its first element, so every loop is only an emptiness test.
        /// The method returns true as soon as any of the six lists has a checked item, and false
        /// only when all six are empty.
        /// </summary>
        private bool isAtLeastOneItemSelected()
        {
            foreach (object cc in clbExecutable.CheckedItems)
            {
                return true;
            }
            foreach (object ce in clbEncryption.CheckedItems)
            {
                return true;
            }
            foreach (object cc in clbImages.CheckedItems)
            {
                return true;
            }
            foreach (object cc in clbMovies.CheckedItems)
            {
                return true;
            }
            foreach (object cc in clbCompression.CheckedItems)
            {
                return true;
            }
            foreach (object cc in clbOther.CheckedItems)
            {
                return true;
            }
            return false;
        }


        #endregion


        #region | cbSearchByType_CheckedChanged  |


        /// <summary>
        /// Keeps the two mode boxes mutually exclusive. Setting the other box runs its handler,
        /// which writes back the value this box already has. CheckedChanged fires only on a real
        /// change, so the chain stops after one bounce.
        /// </summary>
        private void cbSearchByType_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSearchByType.Checked == true)
            {
                cbSearchByExt.Checked = false;
            }
            else
            {
                cbSearchByExt.Checked = true;
            }
        }


        #endregion


        #region | cbSearchByExt_CheckedChanged  |


        /// <summary>
        /// Only this handler runs validateSelection. Toggling the type box reaches it through the
        /// cascade, because that toggle flips this box.
        /// </summary>
        private void cbSearchByExt_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSearchByExt.Checked == true)
            {
                cbSearchByType.Checked = false;
            }
            else
            {
                cbSearchByType.Checked = true;
            }
            validateSelection();
        }


        #endregion


        #region | validateSelection  |


        /// <summary>
        /// In extension mode, removes the encryption types that cannot be found by extension.
        /// Positions 0, 6 and 7 are the sorted places of "1Password 4 Cloud Keychain", "Secure IT"
        /// and "Secure IT-Self Decrypting". An added item that sorts before them would shift these
        /// positions. The method always ends by refreshing the search button.
        /// </summary>
        private void validateSelection()
        {
            if (cbSearchByExt.Checked == true)
            {
                if ((clbEncryption.GetItemCheckState(0) == CheckState.Checked)
                    || (clbEncryption.GetItemCheckState(6) == CheckState.Checked)
                    || (clbEncryption.GetItemCheckState(7) == CheckState.Checked))
                {
                    MessageBox.Show("Some encryption programs do not use specific file extensions so they cannot be searched for by file extension. These are:\n\n"
                        + "\t1Password 4 Cloud Keychain\n"
                        + "\tSecure IT\n"
                        + "\tSecure IT Self-decrypting\n\n"
                        + "EvleTor has detected that at least one of these has been selected and will deselect it/them for you.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clbEncryption.SetItemCheckState(0, CheckState.Unchecked);
                    clbEncryption.SetItemCheckState(6, CheckState.Unchecked);
                    clbEncryption.SetItemCheckState(7, CheckState.Unchecked);
                }
            }
            updateSearchButtonStatus();
        }


        #endregion

        #region | clb_SelectedIndexChanged events  |


        private void clbExecutable_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }

        /// <summary>
        /// Unlike the other lists, this one goes through validateSelection, so a manual check in
        /// extension mode gets the same extension guard.
        /// </summary>
        private void clbEncryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            validateSelection();
        }

        private void clbImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }

        private void clbMovies_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }

        private void clbCompression_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }

        private void clbOther_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSearchButtonStatus();
        }


        #endregion


        #region | Button Help Events  |


        /// <summary>
        /// The designer wires this to panels, buttons, boxes and lists, so pressing F1 over any of
        /// them opens the same help topic that btnHelp opens.
        /// </summary>
        private void pnlButtons_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "21");
        }


        #endregion


        #region | pboptions_Click  |


        private void pboptions_Click(object sender, EventArgs e)
        {
            fmOptions fmopt = new fmOptions();
            fmopt.fIsFromFFBTTab = true;
            fmopt.ShowDialog();
            fmopt.Dispose();
        }


        #endregion


        #region | btnHelp_Click  |


        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "21");
        }


        #endregion


        #region | btnOptions_Click  |


        /// <summary>
        /// Opens the options form modally with fIsFromFFBTTab set, then disposes it once it closes.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            fmOptions fmopt = new fmOptions();
            fmopt.fIsFromFFBTTab = true;
            fmopt.ShowDialog();
            fmopt.Dispose();
        }


        #endregion

        #region | btnClearAllCategories_Click event  |


        /// <summary>
        /// Clears all six lists and refreshes the button once at the end. With no type left
        /// checked, the search button ends up disabled.
        /// </summary>
        private void btnClearAllCategories_Click(object sender, EventArgs e)
        {
            deselectAll(clbCompression);
            deselectAll(clbMovies);
            deselectAll(clbImages);
            deselectAll(clbEncryption);
            deselectAll(clbExecutable);
            deselectAll(clbOther);
            updateSearchButtonStatus();
        }


        #endregion
    }

}
