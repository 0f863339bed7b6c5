/*
 * Builds an HTML analysis report for a single file, shows it in an embedded browser, and offers
 * print, save, help and a button that opens the file in the hex viewer. The caller sets FQFN, and
 * optionally realADSFQFN, Caller, RAM, Header and Footer, before the form loads. The Load handler
 * gathers data from the file system, WMI, version resources, the LanviTra content checks, EXIF
 * tags and shell properties. It appends everything to one StringBuilder and assigns the page to
 * the browser once, at the end. When Caller is "HexView", the header, footer and some content
 * bytes come from the supplied arrays and IByteProvider instead of the disk. Print and save both
 * work on the browser's current document, so they have nothing to output if Load returned early.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using System.Reflection;
using System.Diagnostics;
using EXIFGraphics.EXIF;
using Be.Windows.Forms;
using Shell32;

namespace EvleTor
{
    public partial class fmFileInfo : Form
    {
        /// <summary>
        /// Byte source supplied by the hex viewer. It is read, through HexData, only when Caller is
        /// "HexView", so it can stay null when the form is opened from anywhere else.
        /// </summary>
        private IByteProvider iRAM;
        /// <summary>
        /// Full path of the file under analysis. It must be set before the form loads, and Load
        /// checks that the file still exists before reporting on it.
        /// </summary>
        private string sFQFN = "";
        /// <summary>
        /// Only the exact value "HexView" switches on hex-viewer mode. Any other value, including
        /// the empty default, makes every check read from the disk.
        /// </summary>
        private string sCaller = "";
        /// <summary>
        /// A non-empty value marks the file as an alternate data stream. This value becomes the
        /// displayed name, and the owner, WMI, attribute, time and version sections are skipped.
        /// </summary>
        private string sRealADSFQFN = "";
        /// <summary>
        /// Default 32-byte header buffer. In hex-viewer mode a caller-supplied array replaces it,
        /// but only if that array holds at least 32 bytes.
        /// </summary>
        private byte[] sHeader = new byte[32];
        /// <summary>
        /// Default 18-byte footer buffer. In hex-viewer mode a caller-supplied array is used only
        /// if it holds at least 18 bytes.
        /// </summary>
        private byte[] sFooter = new byte[18];
        /// <summary>
        /// Starts true, and Load can only clear it, never restore it. While it is false, the WMI
        /// query, the whole-file encryption analysis and the compression analysis are skipped, and
        /// the raw name is shown with a warning.
        /// </summary>
        private bool fIsValidFileName = true;

        #region Form Controls
        /// <summary>
        /// Only builds the controls. Every input property has to be assigned between construction
        /// and showing the form, because all the work happens in the Load handler.
        /// </summary>
        public fmFileInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hex-viewer byte provider. The getter returns whatever was stored, and no copy is made.
        /// </summary>
        public IByteProvider RAM
        {
            get { return iRAM; }
            set { iRAM = value; }
        }

        /// <summary>
        /// Callers may preset this to false. Load clears it when LanviTra.Utilities.isValidFileName
        /// rejects FQFN.
        /// </summary>
        public bool IsValidFileName
        {
            get { return fIsValidFileName; }
            set { fIsValidFileName = value; }
        }
        public string FQFN
        {
            get { return sFQFN; }
            set { sFQFN = value; }
        }

        /// <summary>
        /// Caller-supplied header bytes. Load uses them in place of hdr when Caller is "HexView"
        /// and the array has at least 32 bytes.
        /// </summary>
        public byte[] Header
        {
            get { return sHeader; }
            set { sHeader = value; }
        }

        /// <summary>
        /// Caller-supplied footer bytes. They are used for the image check in hex-viewer mode when
        /// the array has at least 18 bytes.
        /// </summary>
        public byte[] Footer
        {
            get { return sFooter; }
            set { sFooter = value; }
        }

        /// <summary>
        /// Source tag compared with "HexView" throughout Load.
        /// </summary>
        public string Caller
        {
            get { return sCaller; }
            set { sCaller = value; }
        }

        /// <summary>
        /// Displayed path of an alternate data stream. Any non-empty value switches on ADS
        /// handling.
        /// </summary>
        public string realADSFQFN
        {
            get { return sRealADSFQFN; }
            set { sRealADSFQFN = value; }
        }

        /// <summary>
        /// Closes the form. The browser content is not kept anywhere.
        /// </summary>
        private void btnCloseInfo_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region File Info Setter
        /// <summary>
        /// Builds the whole report in a fixed order: header, user and time block, file details,
        /// version information, content analysis, EFS status, EXIF, shell properties and footer.
        /// Each section appends HTML rows to sb, and the browser receives the page in a single
        /// assignment at the end. If the file is missing, FileInfo creation fails, or version-info
        /// reading throws, the method returns before that assignment and the browser stays on
        /// about:blank. Several sections silently skip themselves on exceptions, so a report can be
        /// shorter without any visible error.
        /// </summary>
        private void fmFileInfo_Load(object sender, EventArgs e)
        {

            #region Variable Declarations
            // Holds FQFN after conversion for use inside the quoted WQL literal.
            string WMIFQFN = "";
            // Scratch result shared by every detector below. Each section assigns it before
            // testing it, and the EXIF cleanup relies on the value set just before the temporary
            // copy is made.
            string OSFileType = null;
            // Becomes true once a full 32-byte header has been obtained from the caller or the
            // disk. It gates the signature-based zip, encryption, image, video and content checks.
            bool fValidHeader = false;
            // Placeholder shown for version fields that are null or empty.
            string notSupportedText = "---";
            // Set only by the image-by-analysis check. A non-null value switches on the EXIF
            // section and is used as the temporary file's extension.
            string ImageFormat = null;

            // Accumulates the entire HTML document. Nothing reaches the browser until the final
            // DocumentText assignment.
            StringBuilder sb = new StringBuilder();
            #endregion

            // Only clears the flag. The display and analysis branches that depend on it come
            // later.
            if (!LanviTra.Utilities.isValidFileName(FQFN))
            {
                IsValidFileName = false;
            }

            // Constructing a FileInfo does not touch the disk. fi.Length is read only after the
            // existence check below, and it drives the 100 MB and 512 MB size limits.
            FileInfo fi = new FileInfo(FQFN);


            #region Fix HexViewer View File Button

            // The View File button is hidden when the form is opened from the hex viewer, and
            // Close is moved toward the middle of the panel to take its place.
            if (Caller == "HexView")
            {
                btnViewFile.Visible = false;
                btnCloseInfo.Location = new Point(357, 5);
            }

            #endregion

            #region Clear Previous Data in Browser

            // Blanks the browser before the report is built, so earlier content is not left
            // visible. The null check covers the case where no document exists yet.
            wbFileInfo.Navigate("about:blank");
            if (wbFileInfo.Document != null)
            {
                wbFileInfo.Document.Write(string.Empty);
            }

            #endregion

            #region Create Dividers and Headers

            // Page banner: a branded title and the version of the executing assembly.
            sb.Append("<font face=\"Arial, Helvetica, sans-serif\">\n");
            sb.Append("<p><font size=\"7\" color=\"#85C340\"><b>PC</font>" +
                "<font size=\"7\" color=\"#000000\">Ferret</b><br></font>");
            // Reads the version from the running application's own assembly, not from the analysed
            // file.
            sb.Append("<font color=\"#656668\">Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</font></i></p>\n");
            sb.Append("<hr color=\"green\"; size=\"3\">\n");
            sb.Append("<div align=\"center\"><font size=\"6\">File Analysis Report</font></div><br>");
            #endregion

            #region User and Date/Time

            // A centred table showing when the report was created, the current user name and the
            // machine name. The time is lowercased, so "PM" appears as "pm".
            sb.Append("<div align=\"center\">");
            sb.Append("  <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            sb.Append("    <tr>");
            sb.Append("      <td <font size=\"4\">Report Created: &nbsp;&nbsp;</font></td>");
            sb.Append("      <td <font size=\"4\">" + DateTime.Now.ToString("MM/dd/yyyy") + " at " + DateTime.Now.ToString("h:mm:ss tt").ToLower() + "</font></td>");
            sb.Append("    </tr>");
            sb.Append("    <tr>");
            sb.Append("      <td <font size=\"4\">User Name: &nbsp;&nbsp;</font></td>");
            sb.Append("      <td <font size=\"4\">" + Environment.UserName + "</font></td>");
            sb.Append("    </tr>");
            sb.Append("    <tr>");
            sb.Append("      <td <font size=\"4\">Computer Name: &nbsp;&nbsp;</font></td>");
            sb.Append("      <td <font size=\"4\">" + Environment.MachineName + "</font></td>");
            sb.Append("    </tr>");
            sb.Append("  </table>");
            sb.Append("  </br>");
            sb.Append("</div>");

            #endregion

            #region EvleTor Main: File Information
            // Assigned only when the file exists. Every later use of fInfo depends on the early
            // returns below.
            FileInfo fInfo = null;
            string fileOwnerFull = "";

            // A file that no longer exists is reported and the window closed. An exception here
            // ends the load before any HTML is assigned, so the browser stays blank.
            try
            {
                if (File.Exists(FQFN))
                {
                    fInfo = new FileInfo(FQFN);
                }
                else
                {
                    MessageBox.Show("This file no longer exists.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The return after Close is needed, otherwise the rest of Load would keep
                    // building a report on a form that is closing.
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception here is swallowed and leaves the browser blank, because the return
                // happens before DocumentText is set.
                return;
            }

            // The owner is looked up as an NTAccount. Any exception, such as access being denied,
            // replaces it with the text "Not known".
            fileOwnerFull = "";
            try
            {
                FileSecurity wfs = fInfo.GetAccessControl();
                IdentityReference owner = wfs.GetOwner(typeof(System.Security.Principal.NTAccount));
                fileOwnerFull = owner.ToString();
            }
            catch (Exception ex)
            {
                fileOwnerFull = "Not known";
            }

            // Opens the single table that every later section adds rows to. It is closed in the
            // Close Out region.
            sb.Append("<table style=\"text-align: left; width: 100%;\" border=\"1\" cellpadding=\"2\" cellspacing=\"2\">");
            sb.Append("<tbody>");

            // The " (ADS)" suffix is added to the section title whenever realADSFQFN is set.
            string ads = "";
            if (! LanviTra.Utilities.isNullOrEmpty(realADSFQFN))
            {
                ads = " (ADS)";
            }

            // AddPCFHeader produces a full-width green title row that spans both columns.
            sb.Append(AddPCFHeader("Primary File Details" + ads));

            #region File Name

            // The ADS path takes precedence. A valid name is shortened by TruncatePath with a
            // limit of 70, and an invalid name is shown in full with a red warning. Every variant
            // is HTML-encoded.
            sb.Append("<tr>");
            if (! LanviTra.Utilities.isNullOrEmpty(realADSFQFN))
            {
                sb.Append("<td><b>File Name</b></td><td>" + EncodeHtml(LanviTra.Utilities.TruncatePath(realADSFQFN, 70)) + "</td>");
            }
            else if (IsValidFileName)
            {
                sb.Append("<td><b>File Name</b></td><td>" + EncodeHtml(LanviTra.Utilities.TruncatePath(FQFN, 70)) + "</td>");
            }
            else
            {
                sb.Append("<td><b>File Name</b></td><td>" + EncodeHtml(FQFN) + " <b><font color=\"#FF0000\"> [Invalid File Name - See Help for further details]</font></b></td>");
            }
            sb.Append("</tr>");
            #endregion

            #region File Owner
            // An ADS has no separate owner, so the stream case gets a fixed note instead of the
            // value looked up above.
            sb.Append("<tr>");
            if (!LanviTra.Utilities.isNullOrEmpty(realADSFQFN))
            {
                sb.Append("<td><b>File Owner</b></td><td>Not applicable to an ADS</td>");
            }
            else
            {
                // The first character of FQFN is taken as the drive letter. A network drive, or a
                // UNC path ("\\server\share\..."), which has no drive letter, gets a fixed note
                // instead of the owner.
                if (FQFN.StartsWith("\\\\") || new DriveInfo(FQFN.Substring(0,1)).DriveType.ToString() == "Network")
                {
                    sb.Append("<td><b>File Owner</b></td><td>Not applicable to network drives</td>");
                }
                else
                {
                    // Shows the owner string found earlier, or "Not known" if that lookup threw.
                    sb.Append("<td><b>File Owner</b></td><td>" + EncodeHtml(fileOwnerFull) + "</td>");
                }
            }
            sb.Append("</tr>");
            #endregion

            #region File Size

            // Shows the FormatBytes form followed by the exact byte count with group separators.
            // For example, 1234567 appears in brackets as "1,234,567" under a culture that uses
            // commas.
            sb.Append("<tr>");
            sb.Append("<td><b>File Size</b></td><td>" + LanviTra.NumberFormats.FormatBytes(fInfo.Length) + " (" + String.Format("{0:0,0}", fInfo.Length) + ")</td>");
            sb.Append("</tr>");
            #endregion

            #region Operating System Analysis
           // Any WMI failure is swallowed, so the short-name and file-type rows are simply missing
           // from the report.
           try
            {
                if (IsValidFileName)
                {
                    // Local WMI namespace that contains CIM_DataFile.
                    ManagementScope wmiScope = new ManagementScope(@"\\.\ROOT\cimv2");
                    // Prepares the path for embedding between the single quotes of the WQL string
                    // below.
                    WMIFQFN = LanviTra.Utilities.convertStringToWMIString(FQFN);
                    // Selects CIM_DataFile instances by full name. Each returned object adds two
                    // rows.
                    ObjectQuery query = new ObjectQuery("SELECT * FROM CIM_DataFile WHERE Name='" + WMIFQFN + "'");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                    ManagementObjectCollection wmiCol = searcher.Get();

                    foreach (ManagementObject mo in wmiCol)
                    {
                        // In ADS mode the query still runs, but this check stops any rows from
                        // being added.
                        if (LanviTra.Utilities.isNullOrEmpty(realADSFQFN))
                        {
                            sb.Append("<tr>");
                            // EightDotThreeFileName holds a full short path. Path.GetFileName
                            // keeps only its last part.
                            sb.Append("<td><b>Eight Dot Three FileName</b></td><td>" + EncodeHtml(Path.GetFileName(mo["EightDotThreeFileName"].ToString())) + "</td>");
                            sb.Append("</tr>");
                            sb.Append("<tr>");
                            sb.Append("<td><b>File Type (Operating System Analysis Based)</b></td><td>" + EncodeHtml(mo["FileType"].ToString()) + "</td>");
                            sb.Append("</tr>");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region File Attributes and File Time Info
            // The whole block of attributes, times, ADS count and version information applies only
            // to ordinary files and is skipped for an ADS.
            if (LanviTra.Utilities.isNullOrEmpty(realADSFQFN))
            { 
                // File Attributes
                string FileAttributes = fInfo.Attributes.ToString();
                // The FileAttributes flags are written as the enum's ToString output, which lists
                // combined flags as a comma-separated string such as "ReadOnly, Archive".
                sb.Append("<tr>");
                sb.Append("<td><b>File Attributes</b></td><td>" + FileAttributes + "</td>");
                sb.Append("</tr>");

                // Each time is shown twice, once in local time and once in UTC, using
                // formatPCFDateTime.
                sb.Append("<tr>");
                sb.Append("<td><b>File Creation (Local)<b></td><td>" + formatPCFDateTime(fInfo.CreationTime) + "</td>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td><b>File Creation (UTC)</b></td><td>" + formatPCFDateTime(fInfo.CreationTimeUtc) + "</td>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td><b>File Last Written To (Local)</b></td><td>" + formatPCFDateTime(fInfo.LastWriteTime) + "<td>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td><b>File Last Written To (UTC)</b></td><td>" + formatPCFDateTime(fInfo.LastWriteTimeUtc) + "</td>");
                sb.Append("</tr>");
                // When LastAccessDisabled reports true, the access times are still shown, but with
                // a note attached.
                if (! LanviTra.Utilities.LastAccessDisabled())
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>File Last Accessed</b></td><td>" + formatPCFDateTime(fInfo.LastAccessTime) + "<td>");
                    sb.Append("</tr>");
                    sb.Append("<tr>");
                    sb.Append("<td><b>File Last Accessed (UTC)</b></td><td>" + formatPCFDateTime(fInfo.LastAccessTimeUtc) + "</td>");
                    sb.Append("</tr>");
                }
                else
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>File Last Accessed</b></td><td>" + formatPCFDateTime(fInfo.LastAccessTime) + ".<br>Last Accessed feature: OFF. See help for details.</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr>");
                    sb.Append("<td><b>File Last Accessed (UTC)</b></td><td>" + formatPCFDateTime(fInfo.LastAccessTimeUtc) + ".<br>Last Accessed feature: OFF. See help for details.</td>");
                    sb.Append("</tr>");
                }

                // ADS Attached
                string ADSAttached = "No";
                // countADS returns the number of alternate streams. For example, 2 gives "Yes.
                // Count = 2.", and 0 leaves "No".
                int ADSCounter = 0;
                ADSCounter = LanviTra.Utilities.countADS(FQFN);
                if (ADSCounter > 0)
                {
                    ADSAttached = "Yes. Count = " + ADSCounter.ToString() + ".";
                }

                sb.Append("<tr>");
                sb.Append("<td><b>File Has ADS Attached</b></td><td>" + ADSAttached + "</td>");
                sb.Append("</tr>");

                // Version Information
                FileVersionInfo EvleTorVersionInfo = null;
                // An exception from GetVersionInfo ends the whole load before the page is
                // assigned, which leaves the browser blank.
                try
                {
                    if (File.Exists(FQFN))
                    {
                        EvleTorVersionInfo = FileVersionInfo.GetVersionInfo(FQFN);
                    }
                }
                catch (Exception fvix)
                {
                    return;
                }
                // fileInfoExists returns true as soon as any version field is set. The section is
                // left out when every field is empty or false.
                if (fileInfoExists(EvleTorVersionInfo))
                    {
                        sb.Append(AddPCFHeader("Version Information"));
                        // Each string field falls back to "---" when it is null or empty. It is
                        // then HTML-encoded, because resource strings come from the file itself.
                        string fviData = EvleTorVersionInfo.CompanyName;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Company Name</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.FileDescription;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Description</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.FileVersion;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Version</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.InternalName;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Internal Name</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        // A bool's ToString is "True" or "False", so this shows "Yes" for true and
                        // "---" for false.
                        fviData = EvleTorVersionInfo.IsDebug.ToString();
                        if (fviData == "" || fviData == "False" || fviData == null)
                        {
                            fviData = "---";
                        }
                        else
                        {
                            fviData = "Yes";
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Is Debug</b></td><td>" + fviData + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.IsPatched.ToString();
                        if (fviData == "" || fviData == "False" || fviData == null)
                        {
                            fviData = "---";
                        }
                        else
                        { 
                            fviData = "Yes";
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Is Patched</b></td><td>" + fviData + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.IsPreRelease.ToString();
                        if (fviData == "" || fviData == "False" || fviData == null)
                        {
                            fviData = "---";
                        }
                        else
                        { 
                            fviData = "Yes";
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Is Pre-Release</b></td><td>" + fviData + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.IsPrivateBuild.ToString();
                        if (fviData == "" || fviData == "False" || fviData == null)
                        {
                            fviData = "---";
                        }
                        else
                        { 
                            fviData = "Yes";
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Is Private Build</b></td><td>" + fviData + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.IsSpecialBuild.ToString();
                        if (fviData == "" || fviData == "False" || fviData == null)
                        {
                            fviData = "---";
                        }
                        else
                        { 
                            fviData = "Yes";
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Is Special Build</b></td><td>" + fviData + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.Language;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Language</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.LegalCopyright;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Legal Copyright</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.LegalTrademarks;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Legal Trademarks</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.OriginalFilename;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Original Filename</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        // Uses the literal "---", which is the same text as notSupportedText.
                        fviData = EvleTorVersionInfo.PrivateBuild;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = "---";
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Private Build</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.ProductName;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Product Name</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.ProductVersion;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Product Version</b></td><td>" + EncodeHtml(fviData) + "</td>");

                        sb.Append("<tr>");
                        fviData = EvleTorVersionInfo.SpecialBuild;
                        if (LanviTra.Utilities.isNullOrEmpty(fviData))
                        {
                            fviData = notSupportedText;
                        }
                        sb.Append("<tr>");
                        sb.Append("<td><b>Special Build</b></td><td>" + EncodeHtml(fviData) + "</td>");                       
                        sb.Append("<tr>");
                }
            }
               // These two rows are appended for every file, including an ADS, and they start the
               // content-analysis part of the table.
               sb.Append(AddPCFHeader("EvleTor's File Analysis"));
               sb.Append(AddPCFSubHeader("Analysis based results may not be 100% accurate"));
            #endregion

            #region Locals
            // A 32-byte buffer for signature checks. In hex-viewer mode it is replaced by the
            // caller's array, which may be longer.
            byte[] hdr = new byte[32];
            string OSFileExtYouThink = null;
            // Hex-viewer mode takes the header from the Header property and never reads the disk.
            if (Caller == "HexView")
            {
                if (Header != null && Header.Length >= 32)
                {
                    fValidHeader = true;
                    hdr = Header;
                }
                else
                {
                    fValidHeader = false;
                }
            }
            else
            {
                // getFileHeaderData reads 32 bytes from offset 0 into hdr and returns 0 on
                // success. Any other return value marks the header as invalid.
                if (LanviTra.Utilities.getFileHeaderData(FQFN, ref hdr, 0, 32) == 0)
                {
                    fValidHeader = true;
                }
                else
                {
                    fValidHeader = false;
                }
            }
            OSFileExtYouThink = null;
            if (fValidHeader)
            {
                // isZipFile returns a compression name, or null. A non-null result suppresses the
                // encryption cascade and the compression analysis below.
                OSFileExtYouThink = LanviTra.Utilities.isZipFile(hdr);
            }

            // 104857600 is 100 × 1024 × 1024. This warning is only informational; the checks below
            // repeat the size test themselves.
            if (fi.Length > 104857600)      // 100 MB
            {
                // This skip is required in order to prevent out of memory exceptions when reading the entire file
                MessageBox.Show("As the specified file exceeds " + 100 + " MB, the Encryption and Compression Analysis will be skipped.", "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion

            #region Encryption by Content
            // A cascade in which the first match wins, so at most one encryption row is written.
            // The order is header signature, then whole-file analysis for valid names up to 100
            // MB, then file extension.
            if (fValidHeader)
            {
                if (OSFileExtYouThink != null)
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Compression</b></td><td>Analysis indicates that this file may be compressed using: " + OSFileExtYouThink + "</td>");
                    sb.Append("</tr>");
                }
                else
                {
                    // isEncryptedFile returns the name of a recognised scheme from the header
                    // bytes, or null.
                    OSFileType = LanviTra.Utilities.isEncryptedFile(hdr);
                    if (OSFileType != null)
                    {
                        sb.Append("<tr>");
                        sb.Append("<td><b>Encrypted by Detection</b></td><td>This file appears to have been encrypted using:<br>" + OSFileType + "</td>");
                        sb.Append("</tr>");
                    }
                    // Only for valid file names not above 100 MB, keeps random out of memory exception from happening...
                    else if (IsValidFileName && (fi.Length <= 104857600) && LanviTra.Utilities.isEncryptedByAnalysis(FQFN))
                    {
                        sb.Append("<tr>");
                        sb.Append("<td><b>Encrypted by Analysis</b></td><td>Analysis of this file indicates that it may be encrypted</td>");
                        sb.Append("</tr>");
                    }   
                    else
                    {
                        // Returns the matching extension, which is shown encoded in the row, or
                        // null.
                        OSFileType = LanviTra.Utilities.isEncryptedFileExtension(FQFN, false);
                        if(OSFileType != null)
                        {
                            sb.Append("<tr>");
                            sb.Append("<td><b>Encrypted by Extension</b></td><td>The file's extension of " + EncodeHtml(OSFileType) + ", indicates that it may be encrypted</td>");
                            sb.Append("</tr>");
                        }
                    }
                }
            }
            else 
            {
                // With no usable header, the signature test is skipped and the cascade starts at
                // the whole-file analysis.
                if (IsValidFileName && (fi.Length <= 104857600) &&LanviTra.Utilities.isEncryptedByAnalysis(LanviTra.Utilities.convertStringToWMIString(FQFN)))
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Encrypted by Analysis</b></td><td>Analysis of this file indicates that it may be encrypted</td>");
                    sb.Append("</tr>");
                }
                else
                {
                    OSFileType = LanviTra.Utilities.isEncryptedFileExtension(FQFN, false);
                    if(OSFileType != null)
                    {
                        sb.Append("<tr>");
                        sb.Append("<td><b>Encrypted by Extension</b></td><td>The file's extension of " + EncodeHtml(OSFileType) + ", indicates that it may be encrypted</td>");
                        sb.Append("</tr>");
                    }
                }
            }
            #endregion

            #region Compression by extension and analysis
            // Runs only when no zip signature was found, the name is valid and the file is 100 MB
            // or less. It then always writes one row, either compressed or not compressed.
            if (IsValidFileName && (fi.Length <= 104857600) && (OSFileExtYouThink == null))
            {
                if (LanviTra.Utilities.isFileCompressed(FQFN))
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Compression</b></td><td>Analysis indicates that this file is compressed</td>");
                    sb.Append("</tr>");
                }
                else
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Compression</b></td><td>Analysis indicates that this file is not compressed</td>");
                    sb.Append("</tr>");
                }
            }
            #endregion

            #region Image Formats Identification
            // The extension check runs independently of the header and can appear together with
            // the analysis row below.
            if ((OSFileType = LanviTra.Utilities.isImageFileExtension(FQFN, false)) != null)
            {
                sb.Append("<tr>");
                sb.Append("<td><b>Image File by Extension</b></td><td>The file's extension of " + EncodeHtml(OSFileType) + ", indicates that it may be an image (graphics) file</td>");
                sb.Append("</tr>");
            }
            
            if (fValidHeader)
            {
                // Hex-viewer mode uses Footer if it has at least 18 bytes. Disk mode reads 18
                // bytes through getFileFooterData. In both modes a failure passes null to
                // isImageFile.
                byte[] ftr = new byte[18];
                if (Caller == "HexView")
                {
                    if (Footer != null && Footer.Length >= 18)
                    {
                        ftr = Footer;
                    }
                    else
                    {
                        ftr = null;
                    }
                }
                else
                {
                    if (! LanviTra.Utilities.getFileFooterData(FQFN, ref ftr, 18))
                    {
                        ftr = null;
                    }
                }

                // The detected format is stored in ImageFormat, which later switches on EXIF
                // extraction.
                if ((OSFileType = LanviTra.Utilities.isImageFile(hdr, ftr, FQFN)) != null)
                {
                    ImageFormat = OSFileType;
                    sb.Append("<tr>");
                    sb.Append("<td><b>Image File by Analysis</b></td><td>Analysis indicates that this file may be a " + OSFileType + " image (graphics) file</td>");
                    sb.Append("</tr>");
                }
            }
            #endregion

            #region Video Identification
            // Both the extension test and the header test can add a row, so a file may show two
            // video rows.
            if ((OSFileType = LanviTra.Utilities.isVideoFileExtension(FQFN)) != null)
            {
                sb.Append("<tr>");
                sb.Append("<td><b>Video File by Extension</b></td><td>The file's extension of " + EncodeHtml(OSFileType) + ", indicates that it may be a video (movie) file</td>");
                sb.Append("</tr>");
            }

            if (fValidHeader)
            {
                if ((OSFileType = LanviTra.Utilities.isVideoFile(hdr)) != null)
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Video File by Analysis</b></td><td>Analysis indicates that this file may be a " + OSFileType + " video (movie) file</td>");
                    sb.Append("</tr>");
                }
            }
            #endregion

            #region Executable
            // Shared result flag for the executable, content-identification and registry checks,
            // each of which reassigns it.
            Boolean fMainResult = false;
            {
                LanviTra.Executables execs = new LanviTra.Executables();
                // The four flag arguments are passed as they stand. fbyAnalysis and sExtension on
                // the instance tell which kind of row to write.
                fMainResult = execs.IsFileExecutable(FQFN, false, false, true, true);
                if (fMainResult && execs.fbyAnalysis)
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Executable by Analysis</b></td><td>Analysis indicates that this file may be an executable file.</td>");
                    sb.Append("</tr>");
                }
                // The extension row is written only when the match was not made by analysis and an
                // extension was recorded, so at most one executable row appears.
                if (fMainResult && !execs.fbyAnalysis && execs.sExtension != null)
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Executable by File Extension</b></td><td>Analysis indicates that this file may be an executable file based on its file extension of " + EncodeHtml(execs.sExtension) + ", and the fact that the file's header contains plain text.</td>");
                    sb.Append("</tr>");
                }
            }
            #endregion

            #region File by Content Identification

            {
                // The header is passed only when it is valid, otherwise null. The two rows below
                // are not exclusive and can both appear.
                LanviTra.FileID fileID = new LanviTra.FileID();
                if (fValidHeader)
                {
                    fMainResult = fileID.IsFileIdentifiable(FQFN, hdr, false);
                }
                else
                {
                    fMainResult = fileID.IsFileIdentifiable(FQFN, null, false);
                }
                if (fMainResult && fileID.fbyAnalysis)
                {
                    sb.Append("<tr>");
                    // aOrAn puts the right article in front of the product name.
                    sb.Append("<td><b>Identified By Content</b></td><td>Analysis indicates that this file may be " + LanviTra.Utilities.aOrAn(fileID.Product) + " file</td>");
                    sb.Append("</tr>");
                }
                if (fMainResult && fileID.sExtension != null)
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>Identified By File Extension</b></td><td>The file extension (" + EncodeHtml(fileID.sExtension) + ") indicates that this file may be " + LanviTra.Utilities.aOrAn(fileID.Product) + " file</td>");
                    sb.Append("</tr>");
                    sb.Append("</tr>");
                }
            }
            #endregion

            #region MS Office Identification

            // MSOfficePackage holds the numeric package code from the content check. DataCatcher
            // holds the status of the buffer read, where 0 means success and 1 means the file is
            // locked.
            int MSOfficePackage = 0;
            string MSOfficeDesc = null;
            int DataCatcher = 0;
            // The buffer size is capped at 512 MB, which is 536870912 bytes.
            long intFileSize;

            // If the file exceeds 512mb, we will only check the first 512mb of content, otherwise we will check the entire file
            // No specific reason for this value, it is just done to prevent out of memory conditions, seem to need at least an extra 16mb.
            if (fi.Length > 536870912) // 512 MB
            { 
                intFileSize = 536870912;
            }
            else
            {
                intFileSize = fi.Length;
            }

            // The buffer is allocated at full size, so a file of 512 MB or more needs 512 MB of
            // memory here.
            byte[] AllData = new byte[intFileSize]; 

            // Opened from the hex viewer, the bytes, no more than the buffer holds, come from the
            // hex viewer's provider instead of the file. In that case isMSOfficeFile is never
            // called, and only the extension check below can add an Office row.
            if (fValidHeader && Caller == "HexView")
            {
                // Math.Min keeps the requested length within both the provider and the buffer, so
                // HexData's length check passes. If the provider is shorter than the buffer, the
                // rest of the buffer stays zero.
                HexData(ref AllData, 0, Math.Min(RAM.Length, AllData.Length));
            }
            else
            {
                // For readability, a simple function has been created to reuse our code
                DataCatcher = LanviTra.Utilities.getFileHeaderData(FQFN, ref AllData, 0, Int32.Parse(intFileSize.ToString()));

                 // Return codes other than 0 and 1 skip the content test without any message.
                 switch (DataCatcher)
                 { 
                 case 1:
                     // A locked file skips only the content-based test. The extension test after
                     // this switch still runs.
                     MessageBox.Show("The specified file appears to be locked by another application.\n\nAs a result of this, MS Office Suite Detection will be skipped.", "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     break;
                 case 0:
                     // isMSOfficeFile returns a package code that is mapped to a description. A
                     // code with no case leaves MSOfficeDesc null, so no row is written.
                     MSOfficePackage = LanviTra.Utilities.isMSOfficeFile(FQFN, AllData);
                     switch (MSOfficePackage)
                     {
                         case 1:
                             MSOfficeDesc = "Microsoft Office Word";
                             break;
                         case 2:
                             MSOfficeDesc = "Microsoft Office Excel";
                             break;
                         case 4:
                             MSOfficeDesc = "Microsoft Office PowerPoint";
                             break;
                         case 3:
                             MSOfficeDesc = "Microsoft Office Access";
                             break;
                         case 5:
                             MSOfficeDesc = "Microsoft Office Publisher";
                             break;
                         default: 
                             break;
                     }
                     if (MSOfficeDesc != null)
                     {
                          sb.Append("<tr>");
                          sb.Append("<td><b>Identified By Content</b></td><td>Analysis indicates that this file may be a " + MSOfficeDesc + " file</td>");
                          sb.Append("</tr>");
                     }
                     break;
                 }
            }

            // The extension test runs in every mode and can add a second row next to a content
            // match. If the returned extension matches none of the names below, MSOfficeDesc keeps
            // whatever value the content test left.
            string MSOfficeFile = "";
            MSOfficeFile = LanviTra.Utilities.isMSOfficeFileExtension(FQFN);
            if (MSOfficeFile != null)
            {
                if (MSOfficeFile == "XLS" || MSOfficeFile == "XLSX")
                {
                    MSOfficeDesc = "Microsoft Office Excel";
                }
                if (MSOfficeFile == "DOC" || MSOfficeFile == "DOCX")
                {
                    MSOfficeDesc = "Microsoft Office Word";
                }
                if (MSOfficeFile == "PPT" || MSOfficeFile == "PPTX")
                {
                    MSOfficeDesc = "Microsoft Office PowerPoint";
                }
                if (MSOfficeFile == "PUB")
                {
                    MSOfficeDesc = "Microsoft Office Publisher";
                }
                if (MSOfficeFile == "MDB" || MSOfficeFile == "ACCDB")
                {
                    MSOfficeDesc = "Microsoft Office Access";
                }
                sb.Append("<tr>");
                sb.Append("<td><b>Identified By File Extension</b></td><td>The file extension (" + EncodeHtml(MSOfficeFile) + ") indicates that this file may be a " + MSOfficeDesc + " file</td>"); ;
                sb.Append("</tr>");
            }

            #endregion

            #region Registry
            fMainResult = false;
            // The registry check uses the hex viewer's bytes only when at least 8 are available.
            // Once 36 are present it reads up to 74, the first line of a UTF-16 export with its
            // byte order mark, else just the first 8. Otherwise IsRegFile is given null.
            if (Caller == "HexView" && RAM.Length >= 8)
            {
                byte[] RegHdr;
                if (RAM.Length >= 36)
                {
                    // Reads up to 74 bytes. For example, a 50-byte provider gives a 50-byte
                    // buffer, and a 1000-byte provider gives 74 bytes.
                    RegHdr = new byte[Math.Min(RAM.Length, 74)];
                    HexData(ref RegHdr, 0, RegHdr.Length);
                }
                else
                {
                    RegHdr = new byte[8];
                    HexData(ref RegHdr, 0, 8);
                }
                // Only hex-viewer mode supplies bytes. Disk mode passes null along with the path.
                fMainResult = LanviTra.Utilities.IsRegFile(FQFN, RegHdr, false);
            }
            else
            {
                fMainResult = LanviTra.Utilities.IsRegFile(FQFN, null, false);
            }
            if (fMainResult)
            {
                sb.Append("<tr>");
                sb.Append("<td><b>Identified By Content</b></td><td>Analysis indicates that this file may be Windows Registry File</td>");
                sb.Append("</tr>");
            }
            #endregion

            #region EFS Encryption
            UInt32 encryptionStatus = 0;
            // The row is written only when FileEncryptionStatus returns true, and the status value
            // then decides the wording.
            if (LanviTra.PCFGlobals.FileEncryptionStatus(FQFN, out encryptionStatus))
            {
                // The status is a single value: 1 (FILE_IS_ENCRYPTED) is EFS encryption and 5
                // (FILE_UNKNOWN) means the file may be encrypted. When FileEncryptionStatus returns
                // false, no EFS row is written at all.
                if (encryptionStatus == 1u)
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>EFS Encryption</b></td><td>File is encrypted using EFS</td>");
                    sb.Append("</tr>");
                }
                else if (encryptionStatus == 5u)
                {
                    sb.Append("<tr>");
                    sb.Append("<td><b>EFS Encryption</b></td><td>File may be encrypted using EFS</td>");
                    sb.Append("</tr>");
                }
                else 
                {
                    // Any status other than 1 or 5, for example 0, is reported as not encrypted
                    // with EFS.
                    sb.Append("<tr>");
                    sb.Append("<td><b>EFS Encryption</b></td><td>File is not encrypted with EFS</td>");
                    sb.Append("</tr>");
                }
            }
            #endregion
            #endregion

            #region EXIF and Additional Info

            #region Extra GDI

            // The EXIF section runs only when the header-based image check found a format. An
            // extension match alone is not enough.
            if (ImageFormat != null)
            {
                Bitmap TempImg = null;
                string FileToProcess = FQFN;
                try
                {
                    // OSFileType is reassigned here on purpose. Its null value later decides
                    // whether the temporary copy is deleted.
                    if ((OSFileType = LanviTra.Utilities.isImageFileExtension(FQFN, false)) == null) // File doesnt have a valid extension, create one...
                    {
                        FileInfo FInf = new FileInfo(FQFN);
                        // Copies the file to the temp folder as name plus "." plus ImageFormat.
                        // For example, a file called "photo" with a format of "jpg" becomes
                        // "photo.jpg" in the temp directory.
                        if (!LanviTra.Utilities.copyADSFile(FQFN, Path.GetTempPath() + FInf.Name + "." + ImageFormat, FInf.Length))
                        {
                            // A failed copy jumps to the catch, so the whole EXIF section is left
                            // out of the report.
                            throw new Exception();
                        }
                        FileToProcess = Path.GetTempPath() + FInf.Name + "." + ImageFormat;
                        // GDI wont allow us to read files that dont have an extension, so we'll have to create one
                    }

                    // Bitmap keeps the source file open until it is disposed, which is why Dispose
                    // comes before the temporary file is deleted.
                    TempImg = new Bitmap(FileToProcess);
                    // The extractor yields pairs of tag title and value. The section header is
                    // added only if at least one tag exists.
                    EXIFextractor ext = new EXIFextractor(ref TempImg, "");
                    if (ext.Count > 0)
                    {
                        sb.Append(AddPCFHeader("EXIF Information"));
                        sb.Append(AddPCFSubHeader("Only EXIF fields which contain data will be shown here"));
                        translation trans = new translation();
                        foreach (System.Web.UI.Pair pair in ext)
                        {
                            // Skips pairs whose title or value is null, whose value is "-", or
                            // whose value is empty.
                            if (!(pair.First == null) && !(pair.Second == null) && pair.Second.ToString() != "-" && ! LanviTra.Utilities.isNullOrEmpty(pair.Second.ToString()))
                            {
                                // Skip negative values of this tag
                                if (!(pair.First.ToString() == (string)trans[37382] && pair.Second.ToString().Substring(0, 1) == "-"))
                                {
                                    // EXIF date-time strings are rewritten into a readable form
                                    // before they are shown.
                                    if (LanviTra.Utilities.isEXIFDateTimeFormat(pair.Second.ToString()))
                                    {
                                        pair.Second = LanviTra.Utilities.reformatEXIFDateTime(pair.Second.ToString());
                                    }
                                    sb.Append("<tr>");
                                    sb.Append("<td><b>" + EncodeHtml(pair.First.ToString()) + "</b></td><td>" + EncodeHtml(pair.Second.ToString()) + "</td>");
                                    sb.Append("</tr>");
                                }
                            }
                        }
                    }
                    // Releases the file lock, so the temporary copy can be deleted.
                    TempImg.Dispose();
                    // Remove the temporary copy
                    if (OSFileType == null)
                    {
                        File.Delete(FileToProcess);
                    }
                }
                catch (Exception except)
                {
                    // A failure part way lets go of the image and removes the temporary copy too
                    if (TempImg != null)
                    {
                        TempImg.Dispose();
                    }
                    try
                    {
                        // The original file is never deleted. Only a temporary copy, whose path
                        // differs from FQFN, is removed.
                        if (FileToProcess != FQFN)
                        {
                            File.Delete(FileToProcess);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            #endregion

            #region Extra Details

            // Shell property lookup for ordinary files. Any exception drops the whole section,
            // possibly after its header rows have already been appended.
            if (LanviTra.Utilities.isNullOrEmpty(realADSFQFN)) // Bypass if the file is an ADS
            {
                try 
                { 
                      // Keys run from 0 to 99 with no gaps. Empty properties are stored as the
                      // string "null", which the loop skips.
                      Dictionary<Int32, KeyValuePair<String, String>> t = GetFileProps(FQFN);
                      sb.Append(AddPCFHeader("Additional Information"));
                      sb.Append(AddPCFSubHeader("This additional information is obtained via the operating system<br>and depends on the file's type and other variables"));
                  for (Int32 i = 0; i < t.Count; i++)
                  {
                      if (t[i].Key != "null")
                      {
                          // Hide titles we dont want...some should remain for the sake of showing all is ok, but, some, ie. name, are just innane!
                          if (!isUnwantedTitle(t[i].Key))
                          {
                            sb.Append("<tr>");
                            sb.Append("<td><b>" + EncodeHtml(t[i].Key) + "</b></td><td>" + EncodeHtml(t[i].Value) + "</td>");
                            sb.Append("</tr>");
                           }
                        }
     		      }
                }
                catch (Exception ex)
                {
                }
            }
            #endregion

            #endregion

            #region Close Out

            sb.Append("</tbody>");
            sb.Append("</table>");
            sb.Append("<br><div align=\"center\"><font size=\"2\" color=\"#C0C0C0\">" + LanviTra.PCFGlobals.htmlCopyrightMessage + "</font></div>\n");

            wbFileInfo.DocumentText = sb.ToString();

            #endregion
        }

        #region File Information Support Functions
        /// <summary>
        /// Returns true on the first non-empty string field or true flag. It returns false only
        /// when all seventeen fields are empty or false.
        /// </summary>
        private Boolean fileInfoExists(FileVersionInfo info)
        {
            if (! LanviTra.Utilities.isNullOrEmpty(info.CompanyName))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.FileDescription))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.FileVersion))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.InternalName))
            {
                return true;
            }
            if (info.IsDebug)
            {
                return true;
            }
            if (info.IsPatched)
            {
                return true;
            }
            if (info.IsPreRelease)
            {
                return true;
            }
            if (info.IsPrivateBuild)
            {
                return true;
            }
            if (info.IsSpecialBuild)
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.Language))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.LegalCopyright))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.LegalTrademarks))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.OriginalFilename))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.PrivateBuild))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.ProductName))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.ProductVersion))
            {
                return true;
            }
            if (! LanviTra.Utilities.isNullOrEmpty(info.SpecialBuild))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates Shell.Application by ProgID, opens the file's directory with NameSpace, and
        /// finds the item with ParseName. For each column from 0 to 99, GetDetailsOf on the item
        /// gives the value and GetDetailsOf on null gives the column title. Exceptions go to the
        /// caller.
        /// </summary>
        Dictionary<Int32, KeyValuePair<String, String>> GetFileProps(String filename)
        {
            //Shell-create object  
            Type shellAppType = Type.GetTypeFromProgID("Shell.Application");
            Object shell = Activator.CreateInstance(shellAppType);
            Shell32.Folder folder = shellAppType.InvokeMember("NameSpace",
                BindingFlags.InvokeMethod, null, shell, new object[] { Path.GetDirectoryName(filename) }) as Shell32.Folder;
            Shell32.FolderItem folderItem = folder.ParseName(Path.GetFileName(filename));
            var fileproperties = new Dictionary<Int32, KeyValuePair<String, String>>();
            for (int i = 0; i < 100; i++)
            {
                String propertyValue = folder.GetDetailsOf(folderItem, i);
                if (propertyValue != "")
                {
                    fileproperties.Add(i, new KeyValuePair<String, String>(folder.GetDetailsOf(null, i), propertyValue));
                }
                else
                {
                    fileproperties.Add(i, new KeyValuePair<String, String>("null", "null"));
                }
            }
            return fileproperties;
        }

        private static string EncodeHtml(string text)
        {
            // Escapes HTML special characters. For example, "a<b" becomes "a&lt;b". The text is
            // then placed inside table cells.
            return System.Net.WebUtility.HtmlEncode(text);
        }

        private string formatPCFDateTime(DateTime dt)
        {
            // Gives the full weekday and month names, the day, the year, and a 12-hour time with
            // seconds and AM/PM, all in the current culture.
            return String.Format("{0:dddd, MMMM d, yyyy - hh:mm:ss tt}", dt);
        }

        private string AddPCFHeader(string text)
        {
            // A full-width green row spanning both columns. The text is inserted without encoding,
            // so callers pass fixed strings.
            return "<tr align=\"center\"><td style=\"background-color: rgb(133, 195, 64);\" colspan=\"2\" rowspan=\"1\"><font size=\"5\">" + text + "</Font></td></tr>";
        }

        private string AddPCFSubHeader(string text)
        {
            // A full-width grey row. The text is not encoded, which lets callers include markup
            // such as <br>.
            return "<tr align=\"center\"><td style=\"background-color: rgb(232, 232, 232);\" colspan=\"2\" rowspan=\"1\"><font size=\"4\">" + text + "</Font></td></tr>";
        }

        /// <summary>
        /// Compares without regard to case. For example, "date modified" matches "Date Modified". A
        /// title outside the list returns false.
        /// </summary>
        private Boolean isUnwantedTitle(string title)
        {
            // These titles should not be displayed in the additional information portion of EvleTor
            String[] titles = {"Name", "Size","Date Modified", "Date Created", "Date Accessed", "Attributes", "Owner", "Copyright", "Company", "File Description", "Total Size" , "Computer"};

            foreach (String s in titles)
            {
                if (s.ToLower() == title.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
        #endregion

        #region Button Controls - End
        /// <summary>
        /// Checks the files that WMPDllsPresent looks for, then checks that the file still exists,
        /// then opens the hex viewer modally on the same path in FileInfo mode.
        /// </summary>
        private void btnViewFile_Click(object sender, EventArgs e)
        {
            if (! LanviTra.Utilities.WMPDllsPresent())
            {
                 MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing.\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first.\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.", "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 return;
            }

            if (!File.Exists(FQFN))
            {
                MessageBox.Show("This file no longer exists.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
               fmHexView HexView = new fmHexView();
                HexView.ADSFileName = "";
                HexView.ADSFileSize = 0;
                HexView.ADSFile = false;
                // Tells the hex viewer where it was opened from and passes it an ordinary, non-ADS
                // file and its size.
                HexView.Caller = "FileInfo";
                HexView.ViewFQFN = FQFN;
                FileInfo fInfo = new FileInfo(FQFN);
                HexView.StandardFileSize = fInfo.Length;
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly once it returns.
                HexView.ShowDialog();
                HexView.Dispose();
            
        }

        #endregion
        
        #region File Analysis Controls - Report Handling
            private void tsmPrint_Click(object sender, EventArgs e)
            {
                printFileAnalysisReport();
            }

            /// <summary>
            /// IsValid is false when no printer is available. WebBrowser.Print takes no printer
            /// argument, so the printer chosen in the dialog is made the default before printing.
            /// </summary>
            private void printFileAnalysisReport()
            {
                if (!pdFileAnalysis.PrinterSettings.IsValid)
                {
                    MessageBox.Show("There are currently no printers installed on this computer.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // We managed to complete the dialog...
                if (pdFileAnalysis.ShowDialog() == DialogResult.OK)
                {
                    LanviTra.PCFGlobals.SetDefaultPrinter(pdFileAnalysis.PrinterSettings.PrinterName);
                    wbFileInfo.Print();
                }
            }

            private void tsmSave_Click(object sender, EventArgs e)
            {
                saveFileAnalysisReport();
            }

            /// <summary>
            /// An existing target has its read-only attribute removed first, so the overwrite can
            /// succeed. The browser's current DocumentText is written as UTF-8, and a write failure
            /// shows a message and returns without the success notice.
            /// </summary>
            private void saveFileAnalysisReport()
            {
                if (sfdFileAnalysis.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(sfdFileAnalysis.FileName))
                    {
                        LanviTra.Utilities.removeReadOnlyAttribFromFile(sfdFileAnalysis.FileName);
                    }
                    
                    try
                    {
                        System.IO.File.WriteAllText(sfdFileAnalysis.FileName, wbFileInfo.DocumentText, System.Text.Encoding.UTF8);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("There has been a failure to write data to your chosen file. These are the most likely causes:\n\n1. The device / disk may have insufficient space remaining.\n2. The file may be locked by another program / process\n\nIf the error persists, please contact your systems administrator or check-out our website's FAQ.", "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                     MessageBox.Show("Your report has been successfully written to your chosen file.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } 
        #endregion

        #region PrintDialog
            /// <summary>
            /// The toolbar button and the context menu item share printFileAnalysisReport.
            /// </summary>
            private void tsbPrint_Click(object sender, EventArgs e)
            {
                printFileAnalysisReport();
            }
        #endregion
         
        #region SaveDialog
            /// <summary>
            /// The toolbar button and the context menu item share saveFileAnalysisReport.
            /// </summary>
            private void tsbSave_Click(object sender, EventArgs e)
            {
                saveFileAnalysisReport();
            }
        #endregion
         
        #region HelpFile

        private void fmFileInfo_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens topic "27" of the help file at helpPath, the same topic as the toolbar Help
            // button.
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "27");
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "27");
        }

        #endregion


        private void button1_Click(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// BitConverter.ToString gives "0A-1B"-style text, and the dashes become spaces, so n bytes
        /// take 3n−1 characters. A line break follows every 48 characters, which is 16 bytes. For
        /// example, 20 bytes give 59 characters, broken after the first 48. An empty array leaves
        /// final null.
        /// </summary>
        public static void hexDump(byte[] data)
                {
                    int i = 0;
                    string stringOut = BitConverter.ToString(data).Replace("-", " ");
                    string final = null;
                    for (int stringStep = 0; stringStep < stringOut.Length; stringStep++)
                    {
                        final += stringOut[stringStep];
                        i++;
                        if (i == 48)            // Write a crlf every 16 bytes (48 characters)
                        {
                            final += "\r\n";
                            i = 0;
                        }
                    }
                 BRILATORMessageBox(final);
                }

            /// <summary>
            /// Copies size bytes from RAM, starting at offset, into header starting at index 0. It
            /// returns false without copying when RAM is shorter than offset plus size. For
            /// example, offset 0 and size 74 with RAM.Length 50 gives false. The caller has to make
            /// sure header holds at least size bytes.
            /// </summary>
            private Boolean HexData(ref byte[] header, long offset, long size)
                {
                    // Verify vs iRAM length
                    if (RAM.Length < offset + size)
                    {
                        return false;
                    }
                    for (int i = 0; i < size; i++)
                    {
                        header[i] = RAM.ReadByte(i + offset);
                    }
                    return true;
                }

                /// <summary>
                /// Shows the text in a modal fmBRILATORMessageBox, then disposes the form.
                /// </summary>
                public static void BRILATORMessageBox(string message)
                {
                    fmBRILATORMessageBox frm = new fmBRILATORMessageBox();
                    frm.Output = message;
                    frm.ShowDialog();
                    frm.Dispose();
                }
    }
}
