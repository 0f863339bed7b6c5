using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

using Trinet.Core.IO.Ntfs;

namespace LanviTra
{
    // The file types Find File By Type looks for, recognised by their content (the signatures in
    // the first 32 and the last 18 bytes) and by their extension
    internal static partial class Utilities
    {
        // The extensions of the items of the Other list, by the kind isFileExtensionValid takes:
        // 0 Adobe, 1 Word, 2 Access, 3 PowerPoint, 4 Excel, 5 Publisher
        private static readonly String[][] otherExtensions = {
            new String[] { "PDF", "FDF", "AI" },
            new String[] { "DOCX", "DOC", "ASD" },
            new String[] { "ACCDB", "MDB" },
            new String[] { "PPTX", "PPT" },
            new String[] { "XLSX", "XLS" },
            new String[] { "PUB" } };

        // The type code Find File By Type compares, by the same kind
        private static readonly String[] officeCodes = { null, "DOC", "MDB", "PPT", "XLS", "PUB" };

        private static readonly String[] imageExtensions = { "BMP", "DIB", "CUR", "GIF", "HDR", "ICO", "JPEG", "JPG", "PCX", "PNG", "PSD", "PSP", "RLE", "TGA", "TIF", "TIFF", "WEBP" };
        private static readonly String[] videoExtensions = { "ASF", "AVI", "FLV", "M4V", "MOV", "MP4", "MPEG", "MPG", "REC", "RM", "SWF", "WMV" };
        private static readonly String[] encryptedExtensions = { "AXX", "ENC", "AEP", "MEO", "PUF" };
        // Compound extensions first, so that "a.tar.gz" gives "TAR.GZ" and not "GZ"
        private static readonly String[] zipExtensions = { "TAR.BZ2", "TAR.GZ", "TAR.Z", "7Z", "BZ2", "TB", "GZ", "TGZ", "ZIP" };

        /// <summary>
        /// Reads size bytes of a file, from offset on, into header
        /// </summary>
        /// <returns>0 when they were read, 1 when the file is locked by another program, 2 when
        /// the file cannot be read or is shorter</returns>
        public static Int32 getFileHeaderData(String fqfn, ref byte[] header, Int32 offset, Int32 size)
        {
            try
            {
                using (FileStream fs = new FileStream(fqfn, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    fs.Position = offset;
                    return readFully(fs, header, size) == size ? 0 : 2;
                }
            }
            catch (FileNotFoundException)
            {
                return 2;
            }
            catch (DirectoryNotFoundException)
            {
                return 2;
            }
            catch (IOException)
            {
                return 1;
            }
            catch
            {
                return 2;
            }
        }

        /// <summary>
        /// Reads the last size bytes of a file into footer
        /// </summary>
        /// <returns>False when the file cannot be read or is shorter</returns>
        public static Boolean getFileFooterData(String fqfn, ref byte[] footer, Int32 size)
        {
            try
            {
                using (FileStream fs = new FileStream(fqfn, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    if (fs.Length < size) return false;
                    fs.Position = fs.Length - size;
                    return readFully(fs, footer, size) == size;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the start of a file into buffer, or of an alternate data stream when fADS is set
        /// ("file:stream": such a path is no ordinary file, so it is read through its stream)
        /// </summary>
        /// <returns>The number of bytes read, fewer than the buffer holds when the file is shorter,
        /// or -1 when it cannot be read</returns>
        internal static Int32 readFileStart(String fqfn, Boolean fADS, byte[] buffer)
        {
            try
            {
                using (Stream stream = openFileOrStream(fqfn, fADS))
                {
                    return readFully(stream, buffer, buffer.Length);
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Opens a file for reading, or an alternate data stream named as "file:stream" when fADS
        /// is set
        /// </summary>
        internal static Stream openFileOrStream(String fqfn, Boolean fADS)
        {
            if (fADS)
            {
                Int32 colon = fqfn.LastIndexOf(':');
                return new FileInfo(fqfn.Substring(0, colon)).GetAlternateDataStream(fqfn.Substring(colon + 1)).OpenRead();
            }
            return new FileStream(fqfn, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        private static Int32 readFully(Stream stream, byte[] buffer, Int32 size)
        {
            Int32 count = 0, read;
            while (count < size && (read = stream.Read(buffer, count, size - count)) > 0) count += read;
            return count;
        }

        /// <summary>
        /// True when data holds the signature at offset
        /// </summary>
        internal static Boolean hasSignature(byte[] data, Int32 offset, params byte[] signature)
        {
            if (data == null || data.Length < offset + signature.Length) return false;
            for (Int32 i = 0; i < signature.Length; i++)
            {
                if (data[offset + i] != signature[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// True when data holds the text (one byte a character) at offset
        /// </summary>
        internal static Boolean hasSignature(byte[] data, Int32 offset, String signature)
        {
            return hasSignature(data, offset, Encoding.ASCII.GetBytes(signature));
        }

        /// <summary>
        /// The extension of a file name, upper case and without the dot ("" when it has none)
        /// </summary>
        internal static String upperExtension(String fqfn)
        {
            return getFileExtension(fqfn).ToUpper();
        }

        /// <summary>
        /// Identifies an image by its header and, for TGA and PNG, its footer
        /// </summary>
        /// <param name="header">The first 32 bytes</param>
        /// <param name="footer">The last 18 bytes, or null when they could not be read</param>
        /// <param name="fqfn">The file, whose length a WEBP header states</param>
        /// <returns>The image type, or null when the file is none of them</returns>
        public static String isImageFile(byte[] header, byte[] footer, String fqfn)
        {
            // Version 2 TGA files end with this footer
            if (hasSignature(footer, 0, "TRUEVISION-XFILE.\0")) return "TGA";
            if (hasSignature(header, 0, "Paint Shop Pro Image File\n\x1a")) return "PSP";
            if (hasSignature(header, 0, "#?RADIANCE\n") || hasSignature(header, 0, "#?RGBE\n")) return "HDR";
            // Header and Footer: the last chunk of a PNG is IEND
            if (hasSignature(header, 0, 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A) && hasSignature(footer, 10, 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82)) return "PNG";
            // An icon or cursor directory holds at least one image, whose reserved byte is 0
            if (hasSignature(header, 0, 0x00, 0x00, 0x01, 0x00) && (header[4] | header[5]) != 0 && header[9] == 0) return "ICO";
            if (hasSignature(header, 0, 0x00, 0x00, 0x02, 0x00) && (header[4] | header[5]) != 0 && header[9] == 0) return "CUR";
            // Header and Footer: the RIFF header states the length of the whole file
            if (hasSignature(header, 0, "RIFF") && hasSignature(header, 8, "WEBP") && BitConverter.ToUInt32(header, 4) + 8L == new FileInfo(fqfn).Length) return "WEBP";
            if (hasSignature(header, 0, "8BPS")) return "PSD";
            if (hasSignature(header, 0, "GIF87a") || hasSignature(header, 0, "GIF89a")) return "GIF";
            if (hasSignature(header, 0, 0x4D, 0x4D, 0x00, 0x2A)) return "TIFF (Mac)";
            if (hasSignature(header, 0, 0x49, 0x49, 0x2A, 0x00)) return "TIFF (Intel)";
            if (hasSignature(header, 0, 0xFF, 0xD8, 0xFF)) return "JPEG";
            // Utah RLE
            if (hasSignature(header, 0, 0x52, 0xCC)) return "RLE";
            // "BM", the file size, then four reserved bytes that are 0
            if (hasSignature(header, 0, "BM") && hasSignature(header, 6, 0x00, 0x00, 0x00, 0x00)) return "BMP / DIB";
            // Manufacturer 10, a known version, run length encoding, and 1, 2, 4 or 8 bits a pixel
            if (header[0] == 0x0A && Array.IndexOf(new byte[] { 0, 2, 3, 4, 5 }, header[1]) >= 0 && header[2] == 1 && Array.IndexOf(new byte[] { 1, 2, 4, 8 }, header[3]) >= 0) return "PCX";

            return null;
        }

        /// <summary>
        /// Tells whether the extension of a file name is that of an image type
        /// </summary>
        /// <param name="fqfn">The file (or just its name)</param>
        /// <param name="fUpperCase">True for the extension in upper case, false for it as written</param>
        /// <returns>The extension, without the dot, or null when it is not an image's</returns>
        public static String isImageFileExtension(String fqfn, Boolean fUpperCase)
        {
            if (Array.IndexOf(imageExtensions, upperExtension(fqfn)) < 0) return null;
            return fUpperCase ? upperExtension(fqfn) : Path.GetExtension(fqfn).Substring(1);
        }

        /// <summary>
        /// Identifies a video by its header (an ASF header gives "WMV")
        /// </summary>
        /// <param name="header">The first 32 bytes</param>
        /// <returns>The video type, or null when the file is none of them</returns>
        public static String isVideoFile(byte[] header)
        {
            if (hasSignature(header, 0, 0x30, 0x26, 0xB2, 0x75, 0x8E, 0x66, 0xCF, 0x11, 0xA6, 0xD9, 0x00, 0xAA, 0x00, 0x62, 0xCE, 0x6C)) return "WMV";
            // ISO media files: the brand follows the "ftyp" box name
            if (hasSignature(header, 4, "ftypqt  ")) return "MOV";
            if (hasSignature(header, 4, "ftypM4V")) return "M4V";
            foreach (String brand in new String[] { "isom", "iso2", "mp41", "mp42", "avc1", "MSNV" })
            {
                if (hasSignature(header, 4, "ftyp" + brand)) return "MP4";
            }
            // Older QuickTime movies start with one of these atoms
            foreach (String atom in new String[] { "moov", "mdat", "free", "skip", "wide", "pnot" })
            {
                if (hasSignature(header, 4, atom)) return "MOV";
            }
            if (hasSignature(header, 0, "FWS") || hasSignature(header, 0, "CWS") || hasSignature(header, 0, "ZWS")) return "SWF";
            if (hasSignature(header, 0, ".REC\0")) return "REC";
            if (hasSignature(header, 0, ".RMF")) return "RM";
            if (hasSignature(header, 0, "FLV\x01")) return "FLV";
            if (hasSignature(header, 0, 0x00, 0x00, 0x01, 0xBA) || hasSignature(header, 0, 0x00, 0x00, 0x01, 0xB3)) return "MPEG";
            if (hasSignature(header, 0, "RIFF") && hasSignature(header, 8, "AVI ")) return "AVI";

            return null;
        }

        /// <summary>
        /// Tells whether the extension of a file name is that of a video type
        /// </summary>
        /// <returns>The extension, upper case and without the dot, or null when it is not a video's</returns>
        public static String isVideoFileExtension(String fqfn)
        {
            String ext = upperExtension(fqfn);
            return Array.IndexOf(videoExtensions, ext) >= 0 ? ext : null;
        }

        /// <summary>
        /// Identifies the program that encrypted a file by its header
        /// </summary>
        /// <param name="header">The first 32 bytes</param>
        /// <returns>The program, or null when no known signature is found</returns>
        public static String isEncryptedFile(byte[] header)
        {
            if (hasSignature(header, 0, "OPCLDAT")) return "1Password 4 Cloud Keychain Encrypted Attachment";
            if (hasSignature(header, 0, 0xC0, 0xB9, 0x07, 0x2E, 0x4F, 0x93, 0xF1, 0x46, 0xA0, 0x15, 0x79, 0x2C, 0xA1, 0xD9, 0xE8, 0x21)) return "AxCrypt";
            // A Puffer archive, or its ASCII armoured form
            if (hasSignature(header, 0, "PUFX") || hasSignature(header, 0, "Begin Puffer")) return "Puffer";

            return null;
        }

        /// <summary>
        /// Tells whether the extension of a file name is that of an encryption program
        /// </summary>
        /// <param name="fqfn">The file</param>
        /// <param name="fUpperCase">True for the extension in upper case, false for it as written</param>
        /// <returns>The extension, without the dot, or null</returns>
        public static String isEncryptedFileExtension(String fqfn, Boolean fUpperCase)
        {
            if (Array.IndexOf(encryptedExtensions, upperExtension(fqfn)) < 0) return null;
            return fUpperCase ? upperExtension(fqfn) : Path.GetExtension(fqfn).Substring(1);
        }

        /// <summary>
        /// Identifies an archive (compressed file) by its header
        /// </summary>
        /// <param name="header">The first 32 bytes</param>
        /// <returns>The compression format, or null when the file is none of them</returns>
        public static String isZipFile(byte[] header)
        {
            if (hasSignature(header, 0, 0x1F, 0x9D)) return "TAR.Z Using standard (Lempel-Ziv-Welch) compression";
            if (hasSignature(header, 0, 0x1F, 0xA0)) return "TAR.Z Using LZH (Lempel-Ziv-Huffman) compression";
            if (hasSignature(header, 0, 0x50, 0x4B, 0x03, 0x04, 0x14, 0x00, 0x01, 0x00, 0x63, 0x00, 0x00, 0x00, 0x00, 0x00)) return "ZLock Pro";
            if (hasSignature(header, 0, 0x50, 0x4B, 0x03, 0x04)) return "PKZip, WinZip or JAR";
            if (hasSignature(header, 0, 0x50, 0x4B, 0x05, 0x06)) return "PKZip Empty archive file";
            if (hasSignature(header, 0, 0x50, 0x4B, 0x07, 0x08)) return "PKZip Multivolume archive file";
            if (hasSignature(header, 0, "PKSpX")) return "PKSFX Self-extracting executable compressed file";
            if (hasSignature(header, 0, "PKLITE")) return "PKLite";
            if (hasSignature(header, 0, 0x1F, 0x8B, 0x08)) return "Gzip";
            if (hasSignature(header, 0, "BZh")) return "BZh";
            if (hasSignature(header, 0, 0x37, 0x7A, 0xBC, 0xAF, 0x27, 0x1C)) return "7-Zip";

            return null;
        }

        /// <summary>
        /// Gets the extension of an archive's name, compound ones such as "TAR.GZ" included
        /// </summary>
        /// <returns>The extension, upper case and without the leading dot, or null when it is not an archive's</returns>
        public static String GetZipExtensionFromFqfn(String fqfn)
        {
            String name = Path.GetFileName(fqfn).ToUpper();
            foreach (String ext in zipExtensions)
            {
                if (name.EndsWith("." + ext)) return ext;
            }
            return null;
        }

        /// <summary>
        /// Tells whether a file is a registry file (.reg) by its first line, in ANSI, UTF-8 or
        /// UTF-16 (as Regedit exports)
        /// </summary>
        /// <param name="fqfn">The file, or the stream as "file:stream"</param>
        /// <param name="header">The start of the file, or null to read it</param>
        /// <param name="fADS">True when fqfn names an alternate data stream</param>
        public static Boolean IsRegFile(String fqfn, byte[] header, Boolean fADS)
        {
            if (header == null)
            {
                // The UTF-16 first line with its byte order mark
                header = new byte[74];
                Int32 count = readFileStart(fqfn, fADS, header);
                if (count <= 0) return false;
                Array.Resize(ref header, count);
            }

            String text;
            using (StreamReader reader = new StreamReader(new MemoryStream(header), Encoding.Default, true))
            {
                text = reader.ReadToEnd();
            }
            return text.StartsWith("REGEDIT4") || text.StartsWith("Windows Registry Editor Version 5.00");
        }

        /// <summary>
        /// Identifies a Microsoft Office file by its content
        /// </summary>
        /// <returns>"DOC", "XLS", "PPT", "PUB" or "MDB" (for the newer formats too), or null</returns>
        public static String isMSOfficeFileFFBT(String fqfn)
        {
            byte[] header = new byte[32];
            if (getFileHeaderData(fqfn, ref header, 0, 32) != 0) return null;

            if (hasSignature(header, 4, "Standard Jet DB") || hasSignature(header, 4, "Standard ACE DB")) return "MDB";

            try
            {
                // Office 97-2003: a compound file, whose streams tell the program
                if (hasSignature(header, 0, 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1))
                {
                    List<String> names = getCompoundFileNames(fqfn);
                    if (names.Contains("WordDocument")) return "DOC";
                    if (names.Contains("Workbook") || names.Contains("Book")) return "XLS";
                    if (names.Contains("PowerPoint Document")) return "PPT";
                    if (names.Contains("Quill")) return "PUB";
                }

                // Office 2007 and later: a ZIP package whose parts lie in the program's folder
                if (hasSignature(header, 0, 0x50, 0x4B, 0x03, 0x04))
                {
                    using (ZipArchive zip = new ZipArchive(new FileStream(fqfn, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), ZipArchiveMode.Read))
                    {
                        if (zip.GetEntry("[Content_Types].xml") != null)
                        {
                            foreach (ZipArchiveEntry entry in zip.Entries)
                            {
                                if (entry.FullName.StartsWith("word/")) return "DOC";
                                if (entry.FullName.StartsWith("xl/")) return "XLS";
                                if (entry.FullName.StartsWith("ppt/")) return "PPT";
                            }
                        }
                    }
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Lists the names of the storages and streams of a compound file (the container of the
        /// Office 97-2003 formats), by following the directory's sector chain through the FAT
        /// </summary>
        private static List<String> getCompoundFileNames(String fqfn)
        {
            List<String> names = new List<String>();

            using (FileStream fs = new FileStream(fqfn, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] header = new byte[512];
                readFully(fs, header, 512);
                Int32 sectorSize = 1 << BitConverter.ToUInt16(header, 30);
                Int32 perSector = sectorSize / 4;

                // The FAT's sectors: the first 109 are listed in the header, the rest in the DIFAT chain
                List<Int32> fat = new List<Int32>();
                for (Int32 i = 0; i < 109; i++) fat.Add(BitConverter.ToInt32(header, 76 + i * 4));
                Int32 sector = BitConverter.ToInt32(header, 68);
                for (Int32 n = BitConverter.ToInt32(header, 72); n > 0 && sector >= 0; n--)
                {
                    byte[] difat = readSector(fs, sector, sectorSize);
                    for (Int32 i = 0; i < perSector - 1; i++) fat.Add(BitConverter.ToInt32(difat, i * 4));
                    sector = BitConverter.ToInt32(difat, sectorSize - 4);
                }

                // The directory's sectors, 128 bytes an entry; a negative sector ends the chain,
                // and the count guards against a chain that loops
                sector = BitConverter.ToInt32(header, 48);
                for (Int32 n = 0; sector >= 0 && sector / perSector < fat.Count && n < 100000; n++)
                {
                    byte[] directory = readSector(fs, sector, sectorSize);
                    for (Int32 entry = 0; entry < sectorSize; entry += 128)
                    {
                        Int32 length = BitConverter.ToUInt16(directory, entry + 64);
                        if (length >= 2 && length <= 64) names.Add(Encoding.Unicode.GetString(directory, entry, length - 2));
                    }
                    sector = BitConverter.ToInt32(readSector(fs, fat[sector / perSector], sectorSize), (sector % perSector) * 4);
                }
            }

            return names;
        }

        private static byte[] readSector(FileStream fs, Int32 sector, Int32 sectorSize)
        {
            byte[] data = new byte[sectorSize];
            fs.Position = (Int64)(sector + 1) * sectorSize;
            readFully(fs, data, sectorSize);
            return data;
        }

        /// <summary>
        /// Tells whether the extension of a file name is that of a Microsoft Office type
        /// </summary>
        /// <returns>"DOC", "ASD", "XLS", "PPT", "PUB" or "MDB" (for the newer formats too), or null</returns>
        public static String isMSOfficeFileExtensionFFBT(String fqfn)
        {
            String ext = upperExtension(fqfn);
            if (ext == "ASD") return "ASD";
            for (Int32 kind = 1; kind < officeCodes.Length; kind++)
            {
                if (Array.IndexOf(otherExtensions[kind], ext) >= 0) return officeCodes[kind];
            }
            return null;
        }

        /// <summary>
        /// Tells whether a file's extension is one that the type found in it uses
        /// </summary>
        /// <param name="fqfn">The file</param>
        /// <param name="kind">0 Adobe, 1 Word, 2 Access, 3 PowerPoint, 4 Excel, 5 Publisher</param>
        public static Boolean isFileExtensionValid(String fqfn, Int32 kind)
        {
            return Array.IndexOf(otherExtensions[kind], upperExtension(fqfn)) >= 0;
        }
    }
}
