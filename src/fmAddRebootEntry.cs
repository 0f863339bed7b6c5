using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace EvleTor
{
    /// <summary>
    /// fmAddRebootEntry adds one pending file rename operation, a delete, rename or move of a file or
    /// folder at the next restart, to the PendingFileRenameOperations Registry value
    /// </summary>
    public partial class fmAddRebootEntry : Form
    {
        public fmAddRebootEntry()
        {
            InitializeComponent();
        }

        private void fmAddRebootEntry_Load(object sender, EventArgs e)
        {
            // The operations are listed in pairs, file then folder, in the order delete, rename,
            // move, so SelectedIndex / 2 gives the operation and SelectedIndex % 2 the folder case.
            cbAddRebootOperation.SelectedIndex = 0;

            AcceptButton = btnAddRebootOK;
            CancelButton = btnAddRebootCancel;
        }

        private void cbAddRebootOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            int operation = cbAddRebootOperation.SelectedIndex / 2;

            // A delete has no destination and never overwrites. A rename takes the new name only,
            // a move the full destination path.
            tbAddRebootDestination.Enabled = operation != 0;
            cbAddRebootOverwrite.Enabled = operation != 0;
            btnAddRebootDestinationBrowse.Enabled = operation == 2;

            if (operation == 1)
            {
                lblAddRebootDestination.Text = "New Name";
            }
            else
            {
                lblAddRebootDestination.Text = "Destination";
            }

            tbAddReboot_TextChanged(sender, e);
        }

        private void tbAddReboot_TextChanged(object sender, EventArgs e)
        {
            if (tbAddRebootSource.TextLength == 0 || (cbAddRebootOperation.SelectedIndex / 2 != 0 && tbAddRebootDestination.TextLength == 0))
            {
                btnAddRebootOK.Enabled = false;
            }
            else
            {
                btnAddRebootOK.Enabled = true;
            }
        }

        private void btnAddRebootSourceBrowse_Click(object sender, EventArgs e)
        {
            if (cbAddRebootOperation.SelectedIndex % 2 == 0)
            {
                if (ofdAddRebootSource.ShowDialog() == DialogResult.OK)
                {
                    tbAddRebootSource.Text = ofdAddRebootSource.FileName;
                }
            }
            else if (fbdAddReboot.ShowDialog() == DialogResult.OK)
            {
                tbAddRebootSource.Text = fbdAddReboot.SelectedPath;
            }
        }

        private void btnAddRebootDestinationBrowse_Click(object sender, EventArgs e)
        {
            // The source keeps its own name in the chosen folder.
            if (fbdAddReboot.ShowDialog() == DialogResult.OK)
            {
                tbAddRebootDestination.Text = Path.Combine(fbdAddReboot.SelectedPath, Path.GetFileName(tbAddRebootSource.Text));
            }
        }

        private void btnAddRebootCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddRebootOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The value holds source/destination pairs. The new pair is written in the form
                // fmMain.ListViewToReg writes: an empty destination for a delete, a leading "!"
                // when an existing target may be replaced.
                List<string> values = new List<string>((string[])Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager",
                    "PendingFileRenameOperations", new string[0]));

                values.Add("\\??\\" + tbAddRebootSource.Text);
                if (cbAddRebootOperation.SelectedIndex / 2 == 0)
                {
                    values.Add("");
                }
                else if (cbAddRebootOverwrite.Checked)
                {
                    values.Add("!\\??\\" + tbAddRebootDestination.Text);
                }
                else
                {
                    values.Add("\\??\\" + tbAddRebootDestination.Text);
                }

                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager", "PendingFileRenameOperations", values.ToArray());
            }
            catch
            {
                MessageBox.Show("Unable to write data to the Registry.\n\nPlease check with your systems administrator" +
                        "\nto confirm that your account has admin rights",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }
    }
}
