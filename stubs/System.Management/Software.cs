// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux, answering from this machine's own facts. This file answers Win32_OperatingSystem
// (/etc/os-release, the kernel), Win32_Printer (CUPS's configuration files) and CIM_DataFile
// (the file system, with the type names of shared-mime-info).

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Row = System.Collections.Generic.Dictionary<System.String, System.Object>;

namespace System.Management
{
    /// <summary>
    /// Win32_OperatingSystem, Win32_Printer and CIM_DataFile.
    /// </summary>
    internal static class Software
    {
        /// <summary>
        /// The distribution (Caption, Version from /etc/os-release) and the running kernel
        /// (BuildNumber is its release). Linux has no service packs.
        /// </summary>
        internal static List<Row> OperatingSystem()
        {
            Row r = Facts.NewRow("Win32_OperatingSystem");
            r["Caption"] = Facts.KeyValue("/etc/os-release", "PRETTY_NAME") ?? Facts.KeyValue("/etc/os-release", "NAME");
            r["Version"] = Facts.KeyValue("/etc/os-release", "VERSION_ID");
            r["BuildNumber"] = Facts.Read("/proc/sys/kernel/osrelease");
            r["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
            r["CSDVersion"] = null;
            r["ServicePackMajorVersion"] = (UInt16)0;
            return new List<Row> { r };
        }


        /// <summary>
        /// The queues in CUPS's /etc/cups/printers.conf. The default is the user's or the
        /// system's lpoptions "Default", else CUPS's own; the resolution is the PPD's default.
        /// </summary>
        internal static List<Row> Printers()
        {
            List<Row> rows = new List<Row>();
            String defaultName = null;
            String home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            foreach (String file in new String[] { "/etc/cups/lpoptions", home.Length > 0 ? home + "/.cups/lpoptions" : null })
            {
                if (file == null) continue;
                foreach (String line in Facts.Lines(file))
                {
                    if (line.StartsWith("Default ")) defaultName = line.Substring(8).Trim().Split(' ', '/')[0];
                }
            }

            Row r = null;
            foreach (String raw in Facts.Lines("/etc/cups/printers.conf"))
            {
                String line = raw.Trim();
                Match open = Regex.Match(line, @"^<(?<kind>Printer|DefaultPrinter)\s+(?<name>[^>]+)>$");
                if (open.Success)
                {
                    String name = open.Groups["name"].Value.Trim();
                    if (open.Groups["kind"].Value == "DefaultPrinter" && defaultName == null) defaultName = name;

                    r = Facts.NewRow("Win32_Printer");
                    r["Name"] = name;
                    r["DeviceID"] = name;
                    r["Shared"] = null;
                    r["Location"] = null;
                    r["Comment"] = null;
                    r["DriverName"] = null;
                    String[] resolution = Resolution(name);
                    r["HorizontalResolution"] = Facts.UInt32Of(resolution[0]);
                    r["VerticalResolution"] = Facts.UInt32Of(resolution[1]);
                    rows.Add(r);
                }
                else if (line.StartsWith("</")) r = null;
                else if (r != null)
                {
                    Int32 space = line.IndexOf(' ');
                    if (space < 0) continue;
                    String key = line.Substring(0, space), value = line.Substring(space + 1).Trim();
                    if (key == "Shared") r["Shared"] = value.Equals("Yes", StringComparison.OrdinalIgnoreCase);
                    else if (key == "Location") r["Location"] = value;
                    else if (key == "Info") r["Comment"] = value;
                    else if (key == "MakeModel") r["DriverName"] = value;
                }
            }

            foreach (Row printer in rows) printer["Default"] = (String)printer["Name"] == defaultName;
            return rows;
        }

        /// <summary>
        /// { horizontal, vertical } dots per inch of a queue's PPD "*DefaultResolution: 600dpi"
        /// or "600x1200dpi"; nulls without a PPD.
        /// </summary>
        private static String[] Resolution(String name)
        {
            foreach (String line in Facts.Lines("/etc/cups/ppd/" + name + ".ppd"))
            {
                Match m = Regex.Match(line, @"^\*DefaultResolution:\s*(?<h>\d+)(?:x(?<v>\d+))?dpi");
                if (m.Success) return new String[] { m.Groups["h"].Value, m.Groups["v"].Success ? m.Groups["v"].Value : m.Groups["h"].Value };
            }
            return new String[] { null, null };
        }


        /// <summary>
        /// The file named by WHERE Name = '...'. Other files are never listed: WMI would walk
        /// the whole disk. Linux file systems have no 8.3 names, no NTFS compression or EFS.
        /// </summary>
        internal static List<Row> DataFiles(List<Condition> where)
        {
            List<Row> rows = new List<Row>();
            foreach (Condition c in where)
            {
                if (!c.Equal || !c.Property.Equals("Name", StringComparison.OrdinalIgnoreCase) || !File.Exists(c.Value)) continue;

                FileInfo file = new FileInfo(c.Value);
                String extension = file.Extension.TrimStart('.');
                // the size through the file itself, so that a symbolic link gives its target's
                Boolean readable;
                UInt64 size = (UInt64)file.Length;
                try
                {
                    using (FileStream content = file.OpenRead())
                    {
                        readable = true;
                        size = (UInt64)content.Length;
                    }
                }
                catch
                {
                    readable = false;
                }

                Row r = Facts.NewRow("CIM_DataFile");
                r["Name"] = c.Value;
                r["Caption"] = c.Value;
                r["FileName"] = Path.GetFileNameWithoutExtension(file.Name);
                r["Extension"] = extension;
                r["EightDotThreeFileName"] = null;
                r["FileSize"] = size;
                r["FileType"] = FileType(file.Name, extension);
                r["Drive"] = DriveOf(file.FullName);
                r["Path"] = file.DirectoryName.TrimEnd('/') + "/";
                r["Compressed"] = false;
                r["Encrypted"] = false;
                r["Readable"] = readable;
                r["Writeable"] = !file.IsReadOnly;
                r["Hidden"] = (file.Attributes & FileAttributes.Hidden) != 0;
                r["System"] = (file.Attributes & FileAttributes.System) != 0;
                r["Archive"] = (file.Attributes & FileAttributes.Archive) != 0;
                r["CreationDate"] = Facts.WmiDate(file.CreationTime);
                r["InstallDate"] = Facts.WmiDate(file.CreationTime);
                r["LastAccessed"] = Facts.WmiDate(file.LastAccessTime);
                r["LastModified"] = Facts.WmiDate(file.LastWriteTime);
                r["Manufacturer"] = null;
                r["Version"] = null;
                rows.Add(r);
            }
            return rows;
        }

        // The mount point (DriveInfo name) holding a path: the longest that prefixes it.
        private static String DriveOf(String path)
        {
            String best = null;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                String root = drive.Name.TrimEnd('/') + "/";
                if (path.StartsWith(root) && (best == null || drive.Name.Length > best.Length)) best = drive.Name;
            }
            return best;
        }

        /// <summary>
        /// The type name of a file: shared-mime-info's description of the MIME type its name
        /// matches best ("plain text document"), else "EXT File" or "File" as Windows says for
        /// types it does not know.
        /// </summary>
        private static String FileType(String fileName, String extension)
        {
            // globs2 lines: weight:type:glob
            String type = null;
            Int32 bestWeight = -1, bestLength = -1;
            foreach (String line in Facts.Lines("/usr/share/mime/globs2"))
            {
                String[] fields = line.Split(':');
                Int32 weight;
                if (fields.Length < 3 || !Int32.TryParse(fields[0], out weight)) continue;
                String glob = fields[2];
                Boolean matches;
                if (glob.StartsWith("*.") && glob.IndexOfAny(new Char[] { '*', '?', '[' }, 1) < 0) matches = fileName.EndsWith(glob.Substring(1), StringComparison.OrdinalIgnoreCase);
                else matches = glob.IndexOfAny(new Char[] { '*', '?', '[' }) < 0 && fileName.Equals(glob, StringComparison.OrdinalIgnoreCase);
                if (matches && (weight > bestWeight || weight == bestWeight && glob.Length > bestLength))
                {
                    type = fields[1];
                    bestWeight = weight;
                    bestLength = glob.Length;
                }
            }

            if (type != null)
            {
                foreach (String line in Facts.Lines("/usr/share/mime/" + type + ".xml"))
                {
                    Match comment = Regex.Match(line, @"<comment>(?<text>[^<]*)</comment>");
                    if (comment.Success) return WebUtility.HtmlDecode(comment.Groups["text"].Value);
                }
            }
            return extension.Length > 0 ? extension.ToUpperInvariant() + " File" : "File";
        }
    }
}
