/*
 * Shows the Words table of the EvleTor.db SQLite database in a read-only grid and lets the user
 * add, edit and delete its entries. On load, populateDGV binds the grid to the query result and
 * the entry-count label is set from the grid's row count. Add and Edit open fmDBEditDialogBox with
 * the grid passed as DataViewer: an accepted add reloads the whole grid from the database, while
 * an accepted edit only rewrites the current row's cells. Delete runs a parameterized delete for
 * each word and removes the matching grid rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanviTra;
using System.Data.SQLite;

namespace EvleTor
{
    public partial class fmEditDB : Form
    {
        public fmEditDB()
        {
            InitializeComponent();
         }

        private void fmEditDB_Load(object sender, EventArgs e)
        {
            // When checkForMissingFiles returns true, the form closes before any database access.
            if (Utilities.checkForMissingFiles()) { this.Close(); return; }
            // On failure populateDGV has already reported the error and closed the form, so only
            // stop here.
            if (!populateDGV()) { return; }
           
            lblDBEntryCount.Text = dgvDB.RowCount.ToString() + " Entries";
            
        }

        /// <summary>
        /// The DataGridView is populated from the database
        /// </summary>
        /// <returns>True on success, False if there was a problem</returns>
        private bool populateDGV()
        {
            string selectCommand = "select * from Words;";

            // PCFGlobals.programDirectory is joined directly to the file name, so it must already
            // end with a path separator.
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + PCFGlobals.programDirectory + "EvleTor.db;Version=3;");
            
            try
            {
                connection.Open();
                DataSet ds = new DataSet();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(selectCommand, connection);
                // Fill puts the query result in Tables[0]. The designer's DataPropertyName values
                // "Word" and "Level" map its columns onto the KeyWords and WarningLevel grid
                // columns.
                adapter.Fill(ds);
                
                dgvDB.DataSource = ds.Tables[0].DefaultView;
            }

            catch 
            { connection.Close();
            // Any exception while opening or reading ends here: the connection is closed, the form
            // closes, and false tells callers to skip updating the count label.
            Utilities.dbErrorWarningAndProcessing();
             this.Close();
             return false; 
            }
            
            connection.Close();
            return true;
                
          }

        private void btnEditClose_Click(object sender, EventArgs e)
        {
            // Refreshes the shared table through Utilities before closing; FormClosing makes the
            // same call.
            Utilities.populateEvleTorDT();
            this.Close();
        }


        private void btnDBEdit_Click(object sender, EventArgs e)
        {
            // Uses the current cell's row. The Edit button is enabled only while exactly one row
            // is selected.
            int rowIndex = dgvDB.CurrentCell.RowIndex;
            fmDBEditDialogBox editBox = new fmDBEditDialogBox();
            editBox.Word = dgvDB["KeyWords", rowIndex].Value.ToString();
            // Parses the cell text as a short integer; the column allows one character and is
            // meant to hold 1 or 2.
            editBox.WarningLevel = Convert.ToInt16(dgvDB["WarningLevel", rowIndex].Value.ToString());
            editBox.Function = "Edit";
            editBox.DataViewer = dgvDB;

            editBox.ShowDialog();
          
            // The dialog's update flag is false when the change was not accepted, and the grid is
            // then left untouched.
            if (!editBox.update) { editBox.Dispose(); return; }
            
            if (editBox.update)
            {
                // Cells 0 and 1 are KeyWords and WarningLevel; the grid is changed in place
                // without re-reading the database.
                dgvDB.Rows[rowIndex].Cells[0].Value = editBox.Word;
                dgvDB.Rows[rowIndex].Cells[1].Value = editBox.WarningLevel.ToString();
            }
            
            editBox.Dispose();
        }

        private void btnDBAdd_Click(object sender, EventArgs e)
        {
            fmDBEditDialogBox addBox = new fmDBEditDialogBox();
            addBox.Word = "";
            // A new entry starts with an empty word and warning level 1.
            addBox.WarningLevel = 1;
            addBox.Function = "Add";
            addBox.DataViewer = dgvDB;

            addBox.ShowDialog();

            if (!addBox.update) { addBox.Dispose(); return; }
            
            if (addBox.update)
            {
                // Reloading the grid shows the added row. If reloading fails, populateDGV has
                // already closed the form.
                if (!populateDGV()) { addBox.Dispose();return; }
                lblDBEntryCount.Text = dgvDB.RowCount.ToString() + " Entries";
            }
            addBox.Dispose();
        }

        private void btnDBDelete_Click(object sender, EventArgs e)
        {
            if (Utilities.checkForMissingFiles()) { this.Close(); return; }
            int rowIndex = dgvDB.CurrentCell.RowIndex;
            // A single selected row takes the one-entry path below; any other count goes to the
            // multi-row confirmation.
            int rowCount = dgvDB.SelectedRows.Count;
            string message = "";
            string commandText = null;

            SQLiteConnection connection = new SQLiteConnection("Data Source=" + PCFGlobals.programDirectory + "EvleTor.db;Version=3;");
            connection.Open();

            if (rowCount == 1)
            {
                if (MessageBox.Show("Delete the entry \"" + dgvDB["KeyWords", rowIndex].Value.ToString() + "\" from the database?"
                    + "\n\nThis action cannot be undone.", "EvleTor - Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    try
                    {
                        commandText = "delete from Words where word = @word";
                        SQLiteCommand command = new SQLiteCommand(commandText, connection);
                        // The delete is matched on the word text, so every table row with that
                        // word is removed.
                        command.Parameters.AddWithValue("@word", dgvDB["KeyWords", rowIndex].Value.ToString());
                        command.ExecuteNonQuery();
                        // The grid row is removed only after ExecuteNonQuery returns without an
                        // exception.
                        dgvDB.Rows.RemoveAt(rowIndex);
                    }
                    catch
                    {
                        MessageBox.Show("EvleTor was unable to delete the entry \"" + dgvDB["KeyWords", rowIndex].Value.ToString() + "\" from the database.\n\n" 
                            + "This may be due to the database being in use (locked) by another process or application.", "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    finally
                    {
                        connection.Close();
                    }
                }
                connection.Close();

                lblDBEntryCount.Text = dgvDB.RowCount.ToString() + " Entries";
                return;
            }

            // The message depends on how many rows are selected: with 5 of 5 rows selected it
            // reads "Delete all the records", with 2 of 5 it reads "Delete the highlighted 2
            // records".
            if (rowCount == dgvDB.RowCount)
            { message = "Delete all the records in the database"; }
            else { message = "Delete the highlighted " + rowCount.ToString() + " records from the database"; }

            if (MessageBox.Show(message + "?\n\nThis action cannot be undone.", "EvleTor - Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    // Each selected row is deleted by its own statement. An exception stops the
                    // loop, but rows already deleted stay deleted in both the database and the
                    // grid.
                    foreach (DataGridViewRow row in dgvDB.SelectedRows)
                    {
                        rowIndex = row.Index;
                        commandText = "delete from Words where word = @word";
                        SQLiteCommand command = new SQLiteCommand(commandText, connection);
                        command.Parameters.AddWithValue("@word", dgvDB["KeyWords", rowIndex].Value.ToString());
                        command.ExecuteNonQuery();
                        dgvDB.Rows.RemoveAt(rowIndex);
                    }
                }
                catch
                {
                    MessageBox.Show("EvleTor was unable to delete the entry \"" + dgvDB["KeyWords", rowIndex].Value.ToString() + "\" from the database.\n\n"
                      + "This may be due to the database being in use (locked) by another process or application.", "EvleTor - Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Updates the count to reflect rows removed before the failure.
                    lblDBEntryCount.Text = dgvDB.RowCount.ToString() + " Entries";
                    return;
                }

                finally
                {
                    connection.Close();
                }
            }
            connection.Close();

            lblDBEntryCount.Text = dgvDB.RowCount.ToString() + " Entries";
        }

        private void dgvDB_SelectionChanged(object sender, EventArgs e)
        {
            // Zero or several selected rows disable Edit, since editing works on exactly one row.
            if (dgvDB.SelectedRows.Count != 1)
            {
                btnDBEdit.Enabled = false;
            }
            else { btnDBEdit.Enabled = true; }
        }

        private void fmEditDB_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the Close button and a failed load.
            Utilities.populateEvleTorDT();
        }
    }
}
