using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using LanviTra;

namespace EvleTor
{
    //Class dedicated whilst searching for the Tor Browser Application.
    public partial class fmTor : Form
    {
        public static bool fAbortTorSearch = false;
        private Button btnStartTorSearch;
        private PictureBox pbTorProgressBar;
        private Panel panel1;
        private Label lblTorHDs;
        private CheckBox cbSystemDrive;
        private CheckBox cbAllHDs;
        private StatusStrip ssTor;
        private ToolStripStatusLabel tsslStatus;
        private RichTextBox rtbTorDirs;
        private Label lblTorSearchHeader;
        private Button btnStopTorSearch;

        public fmTor()
        {
            InitializeComponent();
        }

        //The main procedure to start searching for the Tor Browser.
        private void btnStartTorSearch_Click(object sender, EventArgs e)
        {
            string sFoundFolder = null;

            //Alter the form's size and visibility of certain components.
            Size = new Size(563, 319);
            pbTorProgressBar.Visible = true;
            lblTorSearchHeader.Visible = true;
            rtbTorDirs.Visible = true;
            tsslStatus.Text = "Searching ...";
            rtbTorDirs.Clear();
            btnStartTorSearch.Visible = false;
            btnStopTorSearch.Visible = true;
            // The flag is static, so a Stop left over from an earlier search would end this one at
            // once unless it is cleared here.
            fAbortTorSearch = false;

            //Based upon what radio button is "checked", specifices where to look for Tor Browser.
            //This can be either one drive, or all HDs.
            if (cbAllHDs.Checked)
            {
                Utilities.fixedDrives hds = new Utilities.fixedDrives();
                hds.getFixedDrives();

                for (int i = 0; i < hds.Count; i++)
                {
                    // A returned "Abort" is non-null, so it also ends the drive loop and reaches
                    // the abort message below.
                    sFoundFolder = findTor(hds.fDrives[i] + ":\\", "tor.exe");

                    if (sFoundFolder != null)
                        break;
                }
            }
            else
                sFoundFolder = findTor(Path.GetPathRoot(Environment.SystemDirectory), "tor.exe");


            pbTorProgressBar.Visible = false;
            //Tidy up the form again, swapping hidden buttons visible, and less noise on screen.
            btnStartTorSearch.Visible = true;
            btnStopTorSearch.Visible = false;
            // The status shows the drives of the option still ticked, as when it was ticked.
            cbAllHDs_CheckedChanged(sender, e);
            lblTorSearchHeader.Visible = false;
            rtbTorDirs.Visible = false;
            Size = new Size(563, 184);
            

            //Once the search has finished, this is where we tell the user what has been found, and give offer to perform
            //some other tasks.
            if (sFoundFolder == "Abort")
            {
                MessageBox.Show("Search aborted at user's request.", "EvleTor - User Abort Detected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (sFoundFolder != null)
            {
                // The same collapse of doubled separators is applied here and when copying, so the
                // dialog and the clipboard show the same path.
                DialogResult dr = MessageBox.Show("Tor has been found in the following folder:\n\n" + sFoundFolder.Replace("\\\\", "\\") + ".\n\nDo you wish to Copy the folder information to the Windows Clipboard?", "EvleTor - Tor Found. Copy To Clipboard?", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (dr == DialogResult.Yes)
                {
                    Utilities.copyTextToClipboard(sFoundFolder.Replace("\\\\", "\\"));

                    MessageBox.Show("Folder details successfully copied to the Windows Clipboard.", "EvleTor - Details Copied", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                MessageBox.Show("EvleTor did not detect the Tor Browser whilst searching the specified hard drives.", "EvleTor - Search Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //This procedure is the key focus of detecting the Tor Browser. As Tor is just a complicated zip file, there's no 
        //fingerprint to choose.
        //What we look for is tor.exe together with a directory in Tor, which only ever exists in our folder of choice. This also means that
        //you can still run this tool if you only have the Tor Expert Bundle.
        //The filename of the Tor Browser has a prefix of "firefox-portable- ......". We could explicitly search for this 
        //in any subfolder of a Tor Browser folder, but I decided against it. If someone renames the Tor Browser to
        //"pants", we want EvleTor to be detect it too.
        private string findTor(string targetDirectory, string fileSearchPattern)
        {
            string findFolder = null;

            try
            {
                string[] files = null;

                // Shows the folder being scanned with doubled separators collapsed, so
                // "C:\\Windows" appears as "C:\Windows".
                rtbTorDirs.Text = targetDirectory.Replace("\\\\", "\\");

                // The search runs on the UI thread, so pumping messages here is what lets a Stop
                // click set fAbortTorSearch and lets the label repaint.
                Application.DoEvents();

                //Were we told to stop?
                if (fAbortTorSearch)
                    return "Abort";

                //Search the specified folder.
                files = getFiles(targetDirectory, fileSearchPattern);

                //Again, were we told to stop?
                if (fAbortTorSearch)
                    return "Abort";

                //Found it?
                if (files.Length > 0 && isDirInDir(targetDirectory))
                {
                    //Write the folder "path" of the file we've found.
                    findFolder = targetDirectory;
                }
                else
                {
                    //Nope! Look in another subdirectory.
                    string[] dirs = getDirectories(targetDirectory);

                    foreach (string dir in dirs)
                    {
                        Application.DoEvents();

                        //Were we told to stop?
                        if (fAbortTorSearch)
                            return "Abort";

                        // Checked before recursing, so the first match depth-first wins and its
                        // remaining siblings are skipped. A nested "Abort" is also non-null and
                        // stops the loop.
                        if (findFolder != null)
                            break;

                        // Subfolder paths are built as parent + "\\" + name. From a root like
                        // "C:\" this gives "C:\\Users", which the Replace calls collapse for
                        // display and for the clipboard.
                        findFolder = findTor(dir, fileSearchPattern);
                    }
                }
            }
            catch
            {
                //Sometimes we won't have permission to access a folder, especially hidden or system files and folders.
                //Thus, the main try...catch did its job and continues searching for Tor!
            }

            //Return the path to the folder where we've found the Tor Browser.
            return findFolder;
        }

        //Get a list of Files in a given directory.
        private static string[] getFiles(string targetDirectory, string fileSearchPattern)
        {
            IntPtr handle;
            PCFGlobals.WIN32_FIND_DATA findData;
            List<string> list = new List<string>();
            // -1 is the Win32 INVALID_HANDLE_VALUE that FindFirstFile returns when the path cannot
            // be read or nothing matches.
            IntPtr invalidHandle = new IntPtr(-1);

            handle = PCFGlobals.FindFirstFile(targetDirectory + "\\" + fileSearchPattern, out findData);

            //Return an empty list if we have no permissions.
            if ((invalidHandle == handle) || !notDir(findData)) 
            {
                // The find handle is released on every return once it was opened.
                if (invalidHandle != handle)
                    PCFGlobals.FindClose(handle);
                return list.ToArray();
            }

            //Add the first file...
            list.Add(targetDirectory + findData.cFileName);

            while (PCFGlobals.FindNextFile(handle, out findData))
            {
                //Add file if it's NOT a directory...
                if (notDir(findData))
                    list.Add(targetDirectory + findData.cFileName);

                Application.DoEvents();

                // A partial list is returned on abort; findTor checks the flag again before using
                // it.
                if (fAbortTorSearch)
                {
                    PCFGlobals.FindClose(handle);
                    return list.ToArray();
                }
            }

            PCFGlobals.FindClose(handle);
            return list.ToArray();
        }

        //Same as above, but looks for directories explicitly.
        private static string[] getDirectories(string targetDirectory)
        {
            IntPtr handle;
            PCFGlobals.WIN32_FIND_DATA findData;
            List<string> list = new List<string>();
            IntPtr invalidHandle = new IntPtr(-1);

            handle = PCFGlobals.FindFirstFile(targetDirectory + "\\*.*", out findData);

            //Return an empty list if we have no permissions.
            if (invalidHandle == handle)
                return list.ToArray();

            //Add the first directory... A drive root has no "." entry, so its first entry may be a
            //file, which is skipped here like any other file below.
            if (!notDir(findData) && !(findData.cFileName.EndsWith(".")))
                list.Add(targetDirectory + "\\" + findData.cFileName);

            while (PCFGlobals.FindNextFile(handle, out findData))
            {
                //Only add files if they're actually folders...
                if (((findData.dwFileAttributes & PCFGlobals.FILE_ATTRIBUTE_DIRECTORY) == PCFGlobals.FILE_ATTRIBUTE_DIRECTORY) && !(findData.cFileName.EndsWith(".")))
                    list.Add(targetDirectory + "\\" + findData.cFileName);

                Application.DoEvents();

                if (fAbortTorSearch)
                {
                    PCFGlobals.FindClose(handle);
                    return list.ToArray();
                }
            }

            PCFGlobals.FindClose(handle);
            return list.ToArray();
        }

        //Not a Directory?
        private static bool notDir(PCFGlobals.WIN32_FIND_DATA data)
        {
            // A directory, or the "." and ".." entries, count as not files.
            if ((data.dwFileAttributes & PCFGlobals.FILE_ATTRIBUTE_DIRECTORY) == PCFGlobals.FILE_ATTRIBUTE_DIRECTORY)
                return false;

            if (data.cFileName == "." || data.cFileName == "..")
                return false;

            return true;
        }

        //Very simple bit of code to check for the particular directory in Tor...
        private bool isDirInDir(string dir)
        {
            if (Directory.Exists(dir + "\\PluggableTransports"))
                return true;

            return false;
        }

        //Event fired when we open the form.
        private void fmTor_Load(object sender, EventArgs e)
        {
            Size = new Size(563, 184);
            // Substring(0, 1) keeps only the drive letter, e.g. "C:\" gives "C".
            cbSystemDrive.Text += " (" + Path.GetPathRoot(Environment.SystemDirectory).Substring(0, 1) + ")";
            tsslStatus.Text = "Drives To Scan: " + Path.GetPathRoot(Environment.SystemDirectory).Substring(0, 1) + ".";
        }


        //Bit silly, but just to be sure that the system drive checkbox always stays in its indeterminate state.
        private void cbSystemDrive_CheckedChanged(object sender, EventArgs e)
        {
            // The designer sets ThreeState and Indeterminate; resetting it on every click means
            // the system drive always looks included and can't be unticked.
            cbSystemDrive.CheckState = CheckState.Indeterminate;
        }

        //Event fired when the Radio Button changes between a single drive and all drives.
        private void cbAllHDs_CheckedChanged(object sender, EventArgs e)
        {
            tsslStatus.Text = "Drives To Scan: ";

            if (cbAllHDs.Checked)
            {
                Utilities.fixedDrives hds = new Utilities.fixedDrives();
                hds.getFixedDrives();

                for (int i = 0; i < hds.Count; i++)
                {
                    tsslStatus.Text += hds.fDrives[i];

                    // A separator goes between entries but not after the last, giving e.g. "Drives
                    // To Scan: C, D."
                    if (i < hds.Count - 1)
                        tsslStatus.Text += ", ";
                }

                tsslStatus.Text += ".";
            }
            else
                tsslStatus.Text = "Drives To Scan: " + Path.GetPathRoot(Environment.SystemDirectory).Substring(0, 1) + ".";
        }


        //Simple event fired when clicking the stop button.
        private void btnStopTorSearch_Click(object sender, EventArgs e)
        {
            fAbortTorSearch = true;
        }

        //Event fired when clicking the Help one or "F1".
        private void fmTor_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "22");
        }
    }
}
