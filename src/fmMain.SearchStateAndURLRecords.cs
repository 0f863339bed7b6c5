using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanviTra;
using System.IO.Compression;

namespace EvleTor
{
    public partial class fmMain : System.Windows.Forms.Form
    {
        static List<LanviTra.FileOperations> FileOps = new List<LanviTra.FileOperations>();
        static bool fADSRunning = false;
        static bool fUserAbort = false;
        static long dirCount = 0;
        static long fileCount = 0;
        static long streamCount = 0;
        static bool lastAccessedDisabled = false;
        static int exeCount = 0;
        static bool fADSActive = false;


        static int dCountFFBT = 1;
        static int fCountFFBT = 0;
        static int matchCountFFBT = 0;
        static int mismatchCountFFBT = 0;
        static bool fFFBTRunning = false;
        static bool firstTimeFFBTCalled = true;
        static string[] lvItemList = new string[8];

        static FileID fileID = new FileID();

        // This method looks at file structure to determine whether or not file is image or video
        // without regard to the actual file extension.  This was created because the Browsing History Analyzer
        // was analyzing files that have a file header equivalent to (e.g.) GIFs, JPEGs, etc?
        // which have the extension (e.g.) docx, xslsx, etc.  Any application can overwrite the data in
        // a file -- and what this does is use the file header data (and footers for some files) to determine what the 
        // file  really is.
        // This should eliminate (in some cases) false positives.
        class fileContentIdent
        {
            public string fname;            // File name
            public string fPath;            // Path to file
            public string extByAnalysis;    // Extension determined by analysis of file structure
            public bool isImageFile;        // Is this actually an image?
            public bool isMovieFile;        // Is this actually a video?
            public bool isGraphicOrMovieFile(string fqfn)       // FullQualifiedFileName
            {
                // Extract filename and extension
                fname = System.IO.Path.GetFileName(fqfn);
                // Starts as the name's own extension, upper-cased and without the dot ("a.jpg"
                // gives "JPG"), and is replaced only when the header or footer analysis finds a
                // type.
                extByAnalysis = System.IO.Path.GetExtension(fqfn).Replace(".", "").ToUpper();
                fPath = System.IO.Path.GetDirectoryName(fqfn);
                byte[] hdrBytes = new byte[32];     // Read the first 32 bytes (for the header)
                byte[] ftrBytes = new byte[18];     // Read the last 18 bytes (for footer... only for those file types that have a footer)!!

                isImageFile = false;
                isMovieFile = false;

                int result = Utilities.getFileHeaderData(fqfn, ref hdrBytes, 0, 32);
                if (result != 0) return false;

                // Both reads must succeed before any check, so a failed footer read returns false
                // even though the video test uses only the header.
                if (!Utilities.getFileFooterData(fqfn, ref ftrBytes, 18))
                    return false;

                // Get the graphic type!
                string grType = Utilities.isImageFile(hdrBytes, ftrBytes, fqfn);
                // Image detection runs first, so a file that passes both tests is reported as an
                // image.
                if (grType != null)
                {
                    isImageFile = true;

                    try
                    {
                        // A decode failure is swallowed, so a file whose bytes match an image type
                        // still counts as an image even if it cannot be opened.
                        using (System.Drawing.Image img = System.Drawing.Image.FromFile(fqfn))
                        {
                            int height = img.Height;
                            int width = img.Width;
                        }
                    }
                    catch
                    {
                    }

                    extByAnalysis = grType;
                    return true;
                }

                {
                    // Determine if video file by analysis of file header
                    string vType = Utilities.isVideoFile(hdrBytes);
                    if (vType != null)
                    {
                        isMovieFile = true;
                        extByAnalysis = vType;
                        return true;
                    }
                }

                return false;
            }
        }

        static string[] lvItemListBrowser = new string[8];

        static bool fUserAbortBrowserAnalysis = false;

        // For isOneByOne analysis
        static bool isOneByOne = false;
        static string[] URLs = new string[8];

        // For cancellation of the URL Analysis
        public static bool fUserAbortURLAnalysis = false;

        // For URL extraction
        static urlProcessing urlp = new urlProcessing();
    }

    /// <summary>
    /// One URL hit. fileType is 0 for a text file, 1 for a binary file and 2 for a database query
    /// result, as set by the two extract methods below.
    /// </summary>
    public class recordURL
    {
        public string fileName;
        public string domain;
        public string page;
        public int fileType;
        public string fileCreatedDate;
        public string fileModifiedDate;

        public recordURL(string Domain, string Page, int FileType, string FileCreatedDate, string FileModifiedDate, string FileName)
        {
            domain = Domain;
            page = Page;
            fileType = FileType;
            fileCreatedDate = FileCreatedDate;
            fileModifiedDate = FileModifiedDate;
            fileName = FileName;
        }
    }

    public class urlProcessing
    {
        public List<recordURL> details;
        public bool abortURLFind = false;       // Cancellation for function

        /// <summary>
        /// Creates a table of hyperlinks that are in a file.
        /// </summary>
        /// <param name="fileName">File to parse</param>
        /// <returns>records currently in the details table</returns>
        public int extractURLsFromFile(string fileName)
        {
            string fCreatedDate = null;
            string fModifiedDate = null;
            string webPage = null;
            int fType = 0;

            if (!File.Exists(fileName))
                return 0;
            
            // The list is replaced on each call, so the count is for this file only. A missing
            // file returns 0 and leaves the previous list in place.
            details = new List<recordURL>();
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            fCreatedDate = fi.CreationTimeUtc.ToString();
            fModifiedDate = fi.LastWriteTimeUtc.ToString();

            try
            {
                string contents;

                // Slurp file into memory
                contents = File.ReadAllText(fileName);
                if (Utilities.isBinary(contents))
                    fType = 1; //diag: reflects URLS were found in a binary
                else
                    fType = 0; //diag: reflects URL was found in a non-binary

                // The host needs at least one dot, so a bare single-label host does not match. The
                // last character cannot be '.' or ',', so sentence punctuation after a URL is
                // dropped.
                const string url_pat = @"(http|https):\/\/([\w\-_]+(?:(?:\.[\w\-_]+)+))([\w\-\.,@?^=%&amp;:/~\+#]*[\w\-\@?^=%&amp;/~\+#])?";

                Regex regexUrl = new Regex(url_pat, RegexOptions.IgnoreCase);

                foreach (var match in regexUrl.Matches(contents))
                {
                    // A match that Uri rejects throws to the catch below, which ends the scan but
                    // keeps the records already added.
                    Uri uri = new Uri(match.ToString());
                    webPage = uri.AbsoluteUri;
                    
                    details.Add(new recordURL(uri.Host, webPage, fType, fCreatedDate, fModifiedDate, fileName));
                    // Pumps messages so a cancel click can set abortURLFind mid-scan. This class
                    // never resets the flag, so later calls stop after their first record.
                    Application.DoEvents();
                    if (abortURLFind) break;    // User cancelled
                }
            }
            catch { }

            return details.Count;
        }

        /// <summary>
        /// Extracts URLs from sqlite results
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="records"></param>
        /// <returns></returns>
        public int extractURLsFromSQLFile(string fileName, sqLite records)
        {
            string fCreatedDate = null;
            string fModifiedDate = null;
            string webPage = null;

            details = new List<recordURL>();
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            fCreatedDate = fi.CreationTimeUtc.ToString();
            fModifiedDate = fi.LastWriteTimeUtc.ToString();

            try
            {
                // Each result must be an absolute URI. The first one that is not ends the loop
                // through the catch, and the earlier records are kept.
                foreach (string result in records.results) 
                {
                    // Extract URLs from strings/results
                    Uri uri = new Uri(result);
                    webPage = uri.AbsoluteUri;

                    details.Add(new recordURL(uri.Host, webPage, 2, fCreatedDate, fModifiedDate, fileName));
                    Application.DoEvents();
                    if (abortURLFind) break;    // User cancelled
                }
            }
            catch { }
            return details.Count;
        }
    }
}
