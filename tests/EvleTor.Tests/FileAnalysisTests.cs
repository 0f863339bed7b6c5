using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Be.HexEditor;
using Be.Windows.Forms;
using LanviTra;
using Xunit;
using static EvleTor.Tests.Forms;

namespace EvleTor.Tests
{
    /// <summary>
    /// The File Analysis Report (fmFileInfo) and the hex viewer (fmHexView) of one file.
    /// </summary>
    public class FileAnalysisTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "file-analysis-" + Guid.NewGuid().ToString("N"));

        public FileAnalysisTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A JPEG whose EXIF block names the camera maker "EvleCam" and the date 2021:03:04 15:06:07.
        /// </summary>
        string WriteJpegWithExif()
        {
            byte[] make = Encoding.ASCII.GetBytes("EvleCam\0"), date = Encoding.ASCII.GetBytes("2021:03:04 15:06:07\0");
            MemoryStream exif = new MemoryStream();
            BinaryWriter w = new BinaryWriter(exif);
            // "Exif" header, then a little-endian TIFF header and one IFD of two ASCII tags whose
            // values follow the IFD (at offset 38 of the TIFF data)
            w.Write(Encoding.ASCII.GetBytes("Exif\0\0II*\0"));
            w.Write(8);
            w.Write((short)2);
            w.Write((short)0x010F); w.Write((short)2); w.Write(make.Length); w.Write(38);
            w.Write((short)0x0132); w.Write((short)2); w.Write(date.Length); w.Write(38 + make.Length);
            w.Write(0);
            w.Write(make);
            w.Write(date);

            MemoryStream jpeg = new MemoryStream();
            using (Bitmap bmp = new Bitmap(64, 48))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(jpeg, ImageFormat.Jpeg);
            }
            byte[] j = jpeg.ToArray();
            string path = Path.Combine(dir, "photo.jpg");
            using (FileStream f = File.Create(path))
            {
                f.Write(j, 0, 2);
                f.Write(new byte[] { 0xFF, 0xE1, (byte)((exif.Length + 2) >> 8), (byte)(exif.Length + 2) }, 0, 4);
                exif.WriteTo(f);
                f.Write(j, 2, j.Length - 2);
            }
            return path;
        }

        [Fact]
        public void AnalyzeFileReportsAJpegWithItsExifDataAndSavesIt()
        {
            string photo = WriteJpegWithExif(), saved = Path.Combine(dir, "report.html");

            // through the main window's Analyze File: the report is saved and closed once it shows
            using (fmMain main = ShowMain())
            using (ModalDriver driver = new ModalDriver())
            using (OnForm<fmFileInfo>(fi =>
            {
                driver.FileFor(Field<SaveFileDialog>(fi, "sfdFileAnalysis"), saved);
                Call(fi, "saveFileAnalysisReport");
                fi.Close();
            }))
            {
                driver.FileFor(Field<OpenFileDialog>(main, "ofdFileAnalysis"), photo);
                Call(main, "tsAnalyzeFile_Click", null, EventArgs.Empty);
                Assert.Contains("Your report has been successfully written to your chosen file.", driver.Messages);
            }

            string html = File.ReadAllText(saved);
            Assert.Contains("<td><b>File Name</b></td><td>" + photo + "</td>", html);
            Assert.Contains("may be a JPEG image (graphics) file", html);
            Assert.Contains("EXIF Information", html);
            Assert.Contains("<td><b>Equip Make</b></td><td>EvleCam</td>", html);
            Assert.Contains("<td><b>Date Time</b></td><td>" + Utilities.reformatEXIFDateTime("2021:03:04 15:06:07") + "</td>", html);
            Assert.Contains("File is not encrypted with EFS", html);
        }

        [Fact]
        public void ReportOfAFileGoneSinceItWasListedSaysSoAndCloses()
        {
            // as the Cached URLs and Browser Media pages open it, on a row whose file the browser
            // has since deleted from its cache
            fmFileInfo fi = new fmFileInfo();
            fi.FQFN = Path.Combine(dir, "gone.jpg");
            fi.Caller = "Main";
            using (ModalDriver driver = new ModalDriver())
            using (OnForm<fmFileInfo>(f => f.Close()))
            {
                fi.ShowDialog();
                Assert.Equal(new[] { "This file no longer exists." }, driver.Messages);
            }
            Assert.False(fi.Visible);
            fi.Dispose();
        }

        /// <summary>
        /// The hex viewer as fmFileInfo's View File opens it, shown without waiting for it to close
        /// </summary>
        static fmHexView ShowViewer(string file)
        {
            fmHexView hv = new fmHexView();
            hv.ADSFileName = "";
            hv.ADSFileSize = 0;
            hv.ADSFile = false;
            hv.Caller = "FileInfo";
            hv.ViewFQFN = file;
            hv.Show();
            return hv;
        }

        [Fact]
        public void HexViewerFindsTextAndHexBytes()
        {
            string file = Path.Combine(dir, "notes.txt");
            File.WriteAllText(file, "first line\r\nThe Needle is here, and a needle there.\r\n");

            fmHexView hv = ShowViewer(file);
            try
            {
                HexBox hexBox = Field<HexBox>(hv, "HexBoxADS");
                Call(hv, "FindText");
                FormFind find = Field<FormFind>(hv, "_formFind");
                Assert.Same(hexBox, find.HexBox);

                // Find Next in the find window, then the viewer's own Find Next (F3) with the same options
                Field<TextBox>(find, "_txtFind").Text = "needle";
                Field<Button>(find, "_btnFindNext").PerformClick();
                Assert.Equal(16, hexBox.SelectionStart);
                Assert.Equal(6, hexBox.SelectionLength);
                using (ModalDriver driver = new ModalDriver())
                {
                    Call(hv, "FindNextText");
                    Assert.Equal(38, hexBox.SelectionStart);
                    Call(hv, "FindNextText");
                    Assert.Equal(new[] { "No further matches were found!" }, driver.Messages);
                }

                // match case, then hex bytes ("\r\n" of the first line)
                Field<CheckBox>(find, "_chkMatchCase").Checked = true;
                hexBox.Select(0, 0);
                Field<Button>(find, "_btnFindNext").PerformClick();
                Assert.Equal(38, hexBox.SelectionStart);
                Field<RadioButton>(find, "_rbHex").Checked = true;
                Field<TextBox>(find, "_txtFind").Text = "0d 0A";
                hexBox.Select(0, 0);
                Field<Button>(find, "_btnFindNext").PerformClick();
                Assert.Equal(10, hexBox.SelectionStart);
                Assert.Equal(2, hexBox.SelectionLength);
                find.Close();
            }
            finally
            {
                hv.Close();
                hv.Dispose();
            }
        }

        [Fact]
        public void TwoViewersEachKeepTheirOwnImage()
        {
            string first = WriteJpegWithExif(), second = Path.Combine(dir, "second.jpg");
            File.Copy(first, second);
            fmHexView one = ShowViewer(first), two = ShowViewer(second);
            Image shown = Field<PictureBox>(two, "pbImage").Image;

            // closing the first viewer lets go of its own image, not the one the second shows
            one.Close();
            one.Dispose();
            Assert.Equal(64, shown.Width);
            two.Close();
            two.Dispose();
        }

        /// <summary>
        /// Views the file as fmMain's view file opens it, modal, and clicks its report button, which
        /// opens the report modally; gives the report's HTML, and whether the viewer stayed open
        /// </summary>
        string ReportFromViewer(string file, out bool viewerOpenAfterReport)
        {
            string html = null;
            bool open = false;
            fmHexView hv = new fmHexView();
            hv.ADSFileName = "";
            hv.ADSFile = false;
            hv.Caller = "Main";
            hv.ViewFQFN = file;
            Timer clickReport = new Timer { Interval = 50 }, closeReport = new Timer { Interval = 50 };
            clickReport.Tick += delegate
            {
                clickReport.Stop();
                Field<Button>(hv, "btnADSMoreInfo").PerformClick();
                open = hv.Visible && !hv.IsDisposed;
                hv.Close();
            };
            closeReport.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is fmFileInfo && f.Visible) { html = Field<WebBrowser>(f, "wbFileInfo").DocumentText; f.Close(); break; }
                }
            };
            clickReport.Start();
            closeReport.Start();
            using (new ModalDriver())
            {
                hv.ShowDialog();
            }
            clickReport.Dispose();
            closeReport.Dispose();
            hv.Dispose();
            viewerOpenAfterReport = open;
            return html;
        }

        [Fact]
        public void HexViewerOpensTheReportOfItsFileAndStaysOpen()
        {
            bool viewerOpenAfterReport;
            string html = ReportFromViewer(WriteJpegWithExif(), out viewerOpenAfterReport);
            Assert.True(viewerOpenAfterReport);
            Assert.Contains("may be a JPEG image (graphics) file", html);
            Assert.Contains("<td><b>Equip Make</b></td><td>EvleCam</td>", html);

            // a key as Regedit exports it: UTF-16 with a byte order mark
            string export = Path.Combine(dir, "settings.reg");
            File.WriteAllText(export, "Windows Registry Editor Version 5.00\r\n\r\n[HKEY_CURRENT_USER\\Software\\Evle]\r\n", Encoding.Unicode);
            html = ReportFromViewer(export, out viewerOpenAfterReport);
            Assert.Contains("may be Windows Registry File", html);

            // a file over 512 MB, of which the report looks at the first 512 MB only
            string big = Path.Combine(dir, "disk.img");
            using (FileStream f = File.Create(big))
            {
                f.SetLength(512L * 1024 * 1024 + 4096);
            }
            html = ReportFromViewer(big, out viewerOpenAfterReport);
            Assert.True(viewerOpenAfterReport);
            Assert.Contains("<td><b>File Size</b></td>", html);
        }

        [Fact]
        public void ExifDatesAreRecognisedAndWrittenAsTheReportsTimes()
        {
            Assert.True(Utilities.isEXIFDateTimeFormat("2021:03:04 15:06:07"));
            Assert.False(Utilities.isEXIFDateTimeFormat("0000:00:00 00:00:00"));   // no clock in the camera
            Assert.False(Utilities.isEXIFDateTimeFormat("2021-03-04 15:06:07"));
            Assert.False(Utilities.isEXIFDateTimeFormat("2021:03:04"));
            Assert.False(Utilities.isEXIFDateTimeFormat("EvleCam"));
            Assert.Equal(string.Format("{0:dddd, MMMM d, yyyy - hh:mm:ss tt}", new DateTime(2021, 3, 4, 15, 6, 7)),
                Utilities.reformatEXIFDateTime("2021:03:04 15:06:07"));
        }

        [Fact]
        public void ContentAnalysisTellsEncryptedCompressedAndOfficeFiles()
        {
            byte[] random = new byte[65536];
            new Random(7).NextBytes(random);
            string encrypted = Path.Combine(dir, "secret.bin"), text = Path.Combine(dir, "plain.txt"), small = Path.Combine(dir, "small.bin");
            File.WriteAllBytes(encrypted, random);
            File.WriteAllText(text, new StringBuilder().Insert(0, "The quick brown fox jumps over the lazy dog. ", 2000).ToString());
            File.WriteAllBytes(small, new byte[] { 1, 2, 3 });
            Assert.True(Utilities.isEncryptedByAnalysis(encrypted));
            Assert.True(Utilities.isFileCompressed(encrypted));
            Assert.False(Utilities.isEncryptedByAnalysis(text));
            Assert.False(Utilities.isFileCompressed(text));
            Assert.False(Utilities.isEncryptedByAnalysis(small));
            Assert.False(Utilities.isFileCompressed(Path.Combine(dir, "missing.bin")));

            byte[] ole2 = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };
            Func<string, byte[], byte[]> join = (s, head) => { byte[] b = new byte[600]; head.CopyTo(b, 0); Encoding.Unicode.GetBytes(s).CopyTo(b, 512); return b; };
            Assert.Equal(1, Utilities.isMSOfficeFile(encrypted, join("WordDocument\0", ole2)));
            Assert.Equal(2, Utilities.isMSOfficeFile(encrypted, join("Workbook\0", ole2)));
            Assert.Equal(4, Utilities.isMSOfficeFile(encrypted, join("PowerPoint Document\0", ole2)));
            Assert.Equal(5, Utilities.isMSOfficeFile(encrypted, join("Quill\0", ole2)));
            Assert.Equal(0, Utilities.isMSOfficeFile(encrypted, join("Bookmark", ole2)));
            Assert.Equal(3, Utilities.isMSOfficeFile(encrypted, Encoding.ASCII.GetBytes("\0\u0001\0\0Standard ACE DB\0")));
            Assert.Equal(2, Utilities.isMSOfficeFile(encrypted, Encoding.ASCII.GetBytes("PK\u0003\u0004....[Content_Types].xml....xl/workbook.xml")));
            Assert.Equal(0, Utilities.isMSOfficeFile(encrypted, random));

            Assert.Equal("DOCX", Utilities.isMSOfficeFileExtension(@"C:\docs\letter.docx"));
            Assert.Equal("ACCDB", Utilities.isMSOfficeFileExtension("db.AccDb"));
            Assert.Null(Utilities.isMSOfficeFileExtension("letter.docm"));
            Assert.Null(Utilities.isMSOfficeFileExtension("README"));
        }
    }
}
