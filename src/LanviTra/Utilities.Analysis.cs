using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace LanviTra
{
    internal static partial class Utilities
    {
        /// <summary>
        /// The fewest bytes whose byte counts can be judged: 5 expected for each of the 256 values
        /// </summary>
        private const Int64 minAnalysisSize = 256 * 5;

        /// <summary>
        /// States whether the content of a file looks encrypted: its 256 byte values occur as evenly
        /// as in random data (chi-square below 330.5, the 0.1% limit for 255 degrees of freedom).
        /// Compressed data comes close, but is rarely this even.
        /// </summary>
        /// <param name="fqfn">The file to read</param>
        /// <returns>True when the content may be encrypted; false when it is not, or cannot be read</returns>
        public static Boolean isEncryptedByAnalysis(String fqfn)
        {
            Int64[] counts = new Int64[256];
            Int64 total = countFileBytes(fqfn, counts);
            if (total < minAnalysisSize) return false;

            Double expected = total / 256.0;
            Double chiSquare = 0;
            foreach (Int64 count in counts)
            {
                chiSquare += (count - expected) * (count - expected) / expected;
            }
            return chiSquare < 330.5;
        }

        /// <summary>
        /// States whether the content of a file looks compressed: more than 7.5 bits of information
        /// (Shannon entropy) in each byte, where text and programs hold about 4 to 6.5
        /// </summary>
        /// <param name="fqfn">The file to read</param>
        /// <returns>True when the content may be compressed; false when it is not, or cannot be read</returns>
        public static Boolean isFileCompressed(String fqfn)
        {
            Int64[] counts = new Int64[256];
            Int64 total = countFileBytes(fqfn, counts);
            if (total < minAnalysisSize) return false;

            Double entropy = 0;
            foreach (Int64 count in counts)
            {
                if (count == 0) continue;
                Double p = (Double)count / total;
                entropy -= p * Math.Log(p, 2);
            }
            return entropy > 7.5;
        }

        /// <summary>
        /// Counts how often each byte value occurs in a file
        /// </summary>
        /// <param name="fqfn">The file to read</param>
        /// <param name="counts">256 counters, one for each byte value</param>
        /// <returns>The number of bytes counted, or -1 when the file could not be read</returns>
        private static Int64 countFileBytes(String fqfn, Int64[] counts)
        {
            try
            {
                using (FileStream fs = new FileStream(fqfn, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    byte[] buffer = new byte[65536];
                    Int64 total = 0;
                    Int32 read;
                    while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (Int32 i = 0; i < read; i++) counts[buffer[i]]++;
                        total += read;
                    }
                    return total;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Identifies the MS Office program a file's content belongs to: the stream names of an
        /// OLE2 compound document (Word, Excel, PowerPoint, Publisher), the part names of an Office
        /// Open XML package (Word, Excel, PowerPoint), or the signature of an Access database
        /// </summary>
        /// <param name="fqfn">The file the content was read from</param>
        /// <param name="data">The file's content, from its first byte</param>
        /// <returns>1 Word, 2 Excel, 3 Access, 4 PowerPoint, 5 Publisher, 0 when none of them</returns>
        public static Int32 isMSOfficeFile(String fqfn, byte[] data)
        {
            // Access: "Standard Jet DB" (MDB) or "Standard ACE DB" (ACCDB) from the fifth byte
            if (hasSignature(data, 4, "Standard Jet DB") || hasSignature(data, 4, "Standard ACE DB")) return 3;

            // OLE2 compound document: its directory holds the stream names in UTF-16, each ending
            // with a NUL
            if (hasSignature(data, 0, 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1))
            {
                if (contains(data, Encoding.Unicode.GetBytes("WordDocument\0"))) return 1;
                if (contains(data, Encoding.Unicode.GetBytes("Workbook\0")) || contains(data, Encoding.Unicode.GetBytes("Book\0"))) return 2;
                if (contains(data, Encoding.Unicode.GetBytes("PowerPoint Document\0"))) return 4;
                if (contains(data, Encoding.Unicode.GetBytes("Quill\0"))) return 5;
                return 0;
            }

            // Office Open XML: a ZIP package whose local headers name the main part
            if (hasSignature(data, 0, 0x50, 0x4B, 0x03, 0x04))
            {
                if (contains(data, Encoding.ASCII.GetBytes("word/document.xml"))) return 1;
                if (contains(data, Encoding.ASCII.GetBytes("xl/workbook.xml"))) return 2;
                if (contains(data, Encoding.ASCII.GetBytes("ppt/presentation.xml"))) return 4;
            }
            return 0;
        }

        /// <summary>
        /// States whether the bytes of pattern stand anywhere in data
        /// </summary>
        private static Boolean contains(byte[] data, byte[] pattern)
        {
            Int32 last = data.Length - pattern.Length;
            for (Int32 i = 0; i <= last; i++)
            {
                if (data[i] == pattern[0] && hasSignature(data, i, pattern)) return true;
            }
            return false;
        }

        /// <summary>
        /// Gives the extension of a file when it is that of an MS Office Word, Excel, PowerPoint,
        /// Publisher or Access file
        /// </summary>
        /// <param name="fqfn">The file name</param>
        /// <returns>The extension in upper case without the dot, such as "DOCX", or null</returns>
        public static String isMSOfficeFileExtension(String fqfn)
        {
            String ext = upperExtension(fqfn);
            switch (ext)
            {
                case "DOC":
                case "DOCX":
                case "XLS":
                case "XLSX":
                case "PPT":
                case "PPTX":
                case "PUB":
                case "MDB":
                case "ACCDB":
                    return ext;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The form EXIF keeps dates and times in, such as "2014:07:21 16:05:33"
        /// </summary>
        private const String exifDateTimeFormat = "yyyy:MM:dd HH:mm:ss";

        /// <summary>
        /// States whether an EXIF value is a date and time in EXIF's form. Cameras without a
        /// clock write "0000:00:00 00:00:00", which is no date and so does not count.
        /// </summary>
        public static Boolean isEXIFDateTimeFormat(String s)
        {
            DateTime dt;
            return DateTime.TryParseExact(s, exifDateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
        }

        /// <summary>
        /// Writes an EXIF date and time the way the report writes the file's times, such as
        /// "Monday, July 21, 2014 - 04:05:33 PM"
        /// </summary>
        /// <param name="s">A value for which isEXIFDateTimeFormat is true</param>
        public static String reformatEXIFDateTime(String s)
        {
            DateTime dt = DateTime.ParseExact(s, exifDateTimeFormat, CultureInfo.InvariantCulture);
            return String.Format("{0:dddd, MMMM d, yyyy - hh:mm:ss tt}", dt);
        }
    }
}
