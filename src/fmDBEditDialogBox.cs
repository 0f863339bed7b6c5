/*
 * Adds a new word or phrase with level 1 or 2 to the Words table of the SQLite database, or edits
 * an existing one. Before the form loads, the caller sets Function, Word, WarningLevel and
 * DataViewer, and Load fills the controls from them. On save, the form checks that the database
 * files exist and rejects text already in the grid's first column. It then runs an UPDATE or
 * INSERT and writes the saved values back to Word, WarningLevel and update, for the caller to read
 * once the form has closed.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

using LanviTra;

namespace EvleTor {
    public partial class fmDBEditDialogBox : Form {
        /// <summary>
        /// Only "Edit" selects the UPDATE path when saving; any other value inserts.
        /// </summary>
        public string Function;
        public string Word;
        public int WarningLevel;
        /// <summary>
        /// Set true after a successful save and false on cancel; a failed database call leaves it
        /// unchanged.
        /// </summary>
        public bool update;
        /// <summary>
        /// Must be set before saving, because each row's first cell is compared with the entered
        /// text.
        /// </summary>
        public DataGridView DataViewer;

        public fmDBEditDialogBox() {
            InitializeComponent();
        }
        #region Events
        private void fmDBEditDialogBox_Load(object sender, EventArgs e) {
            Text = "EvleTor - " + Function + " Word / Phrase";
            if (Function == "Add") {
                lblDBEditDialogHeader.Text = "Add A New Word Or Phrase";
            } else {
                lblDBEditDialogHeader.Text = "Edit An Existing Word Or Phrase";
            }

            // Centers lblDBEditDialogHeader based on text length.

            lblDBEditDialogHeader.Left = (pnlDBEditDialogHeader.Width / 2) - (lblDBEditDialogHeader.Width / 2);

            // Set the combo box default selection & load txtbox when editing

            if (Function == "Edit") {
                tbDBEditWord.Text = Word;
                // WarningLevel 1 or 2 maps to item "1" or "2" at index 0 or 1; any other value is
                // outside the list.
                cbDBEditLevel.SelectedIndex = WarningLevel - 1;
                btnDBEditSaveAndClose.Enabled = true;
            } else {
                cbDBEditLevel.SelectedIndex = 0;
            }

            // Pressing Enter clicks Save and Close.
            AcceptButton = btnDBEditSaveAndClose;
        }
        private void btnDBEditCancel_Click(object sender, EventArgs e) {
            update = false;
            Close();
        }
        /// <summary>
        /// Save is enabled only while the box holds text; the designer starts it disabled.
        /// </summary>
        private void tbDBEditWord_TextChanged(object sender, EventArgs e) {
            if (tbDBEditWord.TextLength == 0) {
                btnDBEditSaveAndClose.Enabled = false;
            } else {
                btnDBEditSaveAndClose.Enabled = true;
            }
        }
        private void tbDBEditWord_KeyPress(object sender, KeyPressEventArgs e) {

            // This limits input to just upper- and lowercase letter, numbers, periods
            // dashes, spaces, and backspaces.

            if (e.KeyChar >= 65 && e.KeyChar <= 90) {
                // Uppercase A–Z (65–90) are lowered by adding 32, so 'Q' (81) becomes 'q' (113)
                // and passes the check below.
                e.KeyChar = (Char)(e.KeyChar + 32);
            }

            // 8 is backspace

            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == 46 || e.KeyChar == 45 || e.KeyChar == 32 || e.KeyChar == 8) {
                return;
            }

            // Replacing the key with '\0' drops any character not allowed above.
            e.KeyChar = '\0';
        }
        private void btnDBEditSaveAndClose_Click(object sender, EventArgs e) {
            // Both the SQLite library and the database file must sit in the program directory;
            // otherwise the user is told and nothing is saved.
            if (!File.Exists(PCFGlobals.programDirectory + "System.Data.SQLite.dll")
                    || !File.Exists(PCFGlobals.programDirectory + "EvleTor.db")) {
                MessageBox.Show("One or more files necessary for the correct operation of EvleTor's database are missing." +
                                "\n\nThis issue can be resolved by re-installing EvleTor. It is not necessary to uninstall " +
                                "EvleTor first.\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's " +
                                "settings.",
                                "EvleTor - Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                return;
            }

            if (Function == "Edit") {
                // Keeping the same text while editing skips the check, which would otherwise match
                // the word's own row; the comparison is exact and case-sensitive.
                if (Word != tbDBEditWord.Text && isDuplicateWord()) {
                    return;
                }
            } else {
                if (isDuplicateWord()) {
                    return;
                }
            }

            using (SQLiteConnection cnn = new SQLiteConnection("Data Source=" + PCFGlobals.programDirectory + "EvleTor.db;Version=3;")) {

                try {
                    cnn.Open();
                    if (Function == "Edit") {
                        // The row is found by its old text, so the rename and the level change
                        // happen in one statement.
                        string commandText = "UPDATE Words SET Word=@word, Level=@level WHERE Word=@oldWord;";
                        SQLiteCommand cmd = new SQLiteCommand(commandText, cnn);
                        cmd.Parameters.AddWithValue("@word", tbDBEditWord.Text);
                        cmd.Parameters.AddWithValue("@level", Convert.ToInt32(cbDBEditLevel.Text));
                        cmd.Parameters.AddWithValue("@oldWord", Word);
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        // The saved values are copied back so the caller can refresh its row.
                        Word = tbDBEditWord.Text;
                        WarningLevel = Convert.ToInt16(cbDBEditLevel.Text);
                        update = true;
                    } else {
                        string commandText = "INSERT INTO words VALUES (@word, @level)";
                        SQLiteCommand cmd = new SQLiteCommand(commandText, cnn);
                        cmd.Parameters.AddWithValue("@word", tbDBEditWord.Text);
                        cmd.Parameters.AddWithValue("@level", Convert.ToInt32(cbDBEditLevel.Text));
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        Word = tbDBEditWord.Text;
                        WarningLevel = Convert.ToInt16(cbDBEditLevel.Text);
                        update = true;
                    }
                } catch {
                    // Any exception, including from Open or a number conversion, goes to the
                    // shared handler, and the form still closes below.
                    Utilities.dbErrorWarningAndProcessing();
                } finally {
                    cnn.Close();
                }
            }
            Close();
        }
        #endregion
        #region Helper Functions
        private bool isDuplicateWord() {
            string existingWord = null;

            for (int i = 0; i < DataViewer.Rows.Count; i++) {
                // Every row must have a value in its first cell, since ToString is called on it.
                existingWord = DataViewer.Rows[i].Cells[0].Value.ToString();
                if (existingWord == tbDBEditWord.Text) {
                    MessageBox.Show("The word or phrase \"" + tbDBEditWord.Text + "\", already exists in the database.",
                                    "EvleTor - Information",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return (true);
                }
            }
            return (false);
        }
        #endregion
        /// <summary>
        /// While the Save button has focus, keys other than '1' and '2' are marked handled.
        /// </summary>
        private void btnDBEditSaveAndClose_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar != '1' && e.KeyChar != '2') {
                e.Handled = true;
            }
        }
    }
}
