// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux, answering from this machine's own facts. This file reads those facts: small files
// under /proc, /sys and /etc, the PCI name list where one is installed, the user list.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Row = System.Collections.Generic.Dictionary<System.String, System.Object>;

namespace System.Management
{
    /// <summary>
    /// Reads this machine's facts. Every reader gives null (or nothing) where the fact is
    /// missing or unreadable, never a guess.
    /// </summary>
    internal static class Facts
    {
        /// <summary>
        /// A new, empty instance of a WMI class.
        /// </summary>
        internal static Row NewRow(String className)
        {
            Row row = new Row(StringComparer.OrdinalIgnoreCase);
            row["__CLASS"] = className;
            return row;
        }


        /// <summary>
        /// The bytes of a file. Read to its end, since /sys and /proc files give no true length.
        /// </summary>
        internal static Byte[] ReadBytes(String path)
        {
            try
            {
                if (!File.Exists(path)) return null;
                using (FileStream input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (MemoryStream output = new MemoryStream())
                {
                    Byte[] buffer = new Byte[4096];
                    Int32 count;
                    while ((count = input.Read(buffer, 0, buffer.Length)) > 0) output.Write(buffer, 0, count);
                    return output.ToArray();
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The trimmed text of a file, or null when it is missing, unreadable or blank.
        /// </summary>
        internal static String Read(String path)
        {
            Byte[] bytes = ReadBytes(path);
            if (bytes == null) return null;
            String text = Encoding.UTF8.GetString(bytes).Trim('\0', ' ', '\t', '\r', '\n');
            return text.Length > 0 ? text : null;
        }

        /// <summary>
        /// The lines of a file, none when it is missing.
        /// </summary>
        internal static String[] Lines(String path)
        {
            String text = Read(path);
            return text == null ? new String[0] : text.Split('\n');
        }

        /// <summary>
        /// The names in a folder, sorted, none when it is missing.
        /// </summary>
        internal static String[] Entries(String folder)
        {
            try
            {
                if (!Directory.Exists(folder)) return new String[0];
                String[] names = Directory.GetFileSystemEntries(folder);
                for (Int32 i = 0; i < names.Length; i++) names[i] = Path.GetFileName(names[i]);
                Array.Sort(names, StringComparer.Ordinal);
                return names;
            }
            catch
            {
                return new String[0];
            }
        }

        /// <summary>
        /// The value of KEY in a file of KEY=value lines (os-release, uevent, DHCP leases),
        /// without surrounding quotes.
        /// </summary>
        internal static String KeyValue(String path, String key)
        {
            foreach (String line in Lines(path))
            {
                Int32 eq = line.IndexOf('=');
                if (eq > 0 && line.Substring(0, eq).Trim() == key)
                {
                    String value = line.Substring(eq + 1).Trim().Trim('"', '\'');
                    return value.Length > 0 ? value : null;
                }
            }
            return null;
        }

        /// <summary>
        /// The value of "key = value" in [section] of an ini-style file (smb.conf, sssd.conf).
        /// </summary>
        internal static String IniValue(String path, String section, String key)
        {
            Boolean inSection = false;
            foreach (String raw in Lines(path))
            {
                String line = raw.Trim();
                if (line.StartsWith("#") || line.StartsWith(";")) continue;
                if (line.StartsWith("[")) { inSection = line.Trim('[', ']').Trim().Equals(section, StringComparison.OrdinalIgnoreCase); continue; }
                Int32 eq = line.IndexOf('=');
                if (inSection && eq > 0 && line.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    String value = line.Substring(eq + 1).Trim();
                    return value.Length > 0 ? value : null;
                }
            }
            return null;
        }

        /// <summary>
        /// A field of the firmware's SMBIOS tables as the kernel shows them, or null.
        /// </summary>
        internal static String Dmi(String name)
        {
            return Read("/sys/class/dmi/id/" + name);
        }

        /// <summary>
        /// A hexadecimal number as sysfs writes it ("0x1003"), or null.
        /// </summary>
        internal static UInt64? Hex(String text)
        {
            UInt64 value;
            if (text == null) return null;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) text = text.Substring(2);
            return UInt64.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? (UInt64?)value : null;
        }

        /// <summary>
        /// A decimal number, or null.
        /// </summary>
        internal static UInt64? Number(String text)
        {
            UInt64 value;
            return UInt64.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? (UInt64?)value : null;
        }

        /// <summary>
        /// A decimal number as the UInt32 WMI gives, or null.
        /// </summary>
        internal static Object UInt32Of(String text)
        {
            UInt32 value;
            return UInt32.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? (Object)value : null;
        }

        /// <summary>
        /// A time in the WMI datetime form yyyymmddHHMMSS.mmmmmm+UUU (UUU: minutes from UTC).
        /// </summary>
        internal static String WmiDate(DateTime local)
        {
            Int32 offset = (Int32)TimeZoneInfo.Local.GetUtcOffset(local).TotalMinutes;
            return local.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000", CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// The name of a PCI vendor, or of one of its devices, from the PCI ID list that the
        /// pci.ids package installs; null where the list or the entry is missing. The ids come
        /// as sysfs writes them ("0x8086").
        /// </summary>
        internal static String PciName(String vendor, String device)
        {
            if (vendor == null) return null;
            vendor = vendor.Replace("0x", "").ToLowerInvariant();
            if (device != null) device = "\t" + device.Replace("0x", "").ToLowerInvariant() + " ";

            foreach (String list in new String[] { "/usr/share/misc/pci.ids", "/usr/share/hwdata/pci.ids", "/usr/share/pci.ids" })
            {
                if (!File.Exists(list)) continue;
                Boolean inVendor = false;
                foreach (String line in File.ReadLines(list))
                {
                    if (line.Length == 0 || line[0] == '#') continue;
                    if (line[0] != '\t')
                    {
                        if (inVendor) return null;
                        inVendor = line.StartsWith(vendor + " ");
                        if (inVendor && device == null) return line.Substring(4).Trim();
                    }
                    else if (inVendor && line.StartsWith(device))
                    {
                        return line.Substring(device.Length).Trim();
                    }
                }
                return null;
            }
            return null;
        }


        /// <summary>
        /// The entries of /etc/passwd, each split into its seven fields.
        /// </summary>
        internal static List<String[]> Passwd()
        {
            List<String[]> users = new List<String[]>();
            foreach (String line in Lines("/etc/passwd"))
            {
                String[] fields = line.Split(':');
                if (fields.Length >= 7 && fields[0].Length > 0 && !fields[0].StartsWith("+") && !fields[0].StartsWith("-")) users.Add(fields);
            }
            return users;
        }

        /// <summary>
        /// The entries of /etc/shadow by user name (readable by root only; empty otherwise).
        /// </summary>
        internal static Dictionary<String, String[]> Shadow()
        {
            Dictionary<String, String[]> users = new Dictionary<String, String[]>();
            foreach (String line in Lines("/etc/shadow"))
            {
                String[] fields = line.Split(':');
                if (fields.Length >= 9) users[fields[0]] = fields;
            }
            return users;
        }

        /// <summary>
        /// A Windows-style SID for a user of this machine: S-1-5-21-a-b-c-uid, with a, b, c taken
        /// from /etc/machine-id, so that the same user always gets the same SID. Null when the
        /// machine has no machine-id.
        /// </summary>
        internal static String Sid(String uid)
        {
            String id = Read("/etc/machine-id") ?? Read("/var/lib/dbus/machine-id");
            if (id == null || id.Length < 24) return null;

            StringBuilder sid = new StringBuilder("S-1-5-21");
            for (Int32 i = 0; i < 3; i++)
            {
                UInt64? part = Hex(id.Substring(i * 8, 8));
                if (part == null) return null;
                sid.Append("-").Append(part.Value.ToString(CultureInfo.InvariantCulture));
            }
            return sid.Append("-").Append(uid).ToString();
        }


        /// <summary>
        /// The mounts of this process, from /proc/self/mountinfo, each as
        /// { major:minor, mount point, file system type, source }.
        /// </summary>
        internal static List<String[]> Mounts()
        {
            List<String[]> mounts = new List<String[]>();
            foreach (String line in Lines("/proc/self/mountinfo"))
            {
                String[] fields = line.Split(' ');
                Int32 dash = Array.IndexOf(fields, "-");
                if (fields.Length < 5 || dash < 0 || dash + 2 >= fields.Length) continue;
                mounts.Add(new String[] { fields[2], Unescape(fields[4]), fields[dash + 1], Unescape(fields[dash + 2]) });
            }
            return mounts;
        }

        // mountinfo writes space, tab, newline and backslash in names as \ooo.
        private static String Unescape(String text)
        {
            StringBuilder result = new StringBuilder();
            for (Int32 i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 3 < text.Length)
                {
                    try
                    {
                        result.Append((Char)Convert.ToInt32(text.Substring(i + 1, 3), 8));
                        i += 3;
                        continue;
                    }
                    catch
                    {
                    }
                }
                result.Append(text[i]);
            }
            return result.ToString();
        }

        /// <summary>
        /// MemTotal of /proc/meminfo in bytes: the memory the system can use.
        /// </summary>
        internal static UInt64? MemTotal()
        {
            foreach (String line in Lines("/proc/meminfo"))
            {
                if (!line.StartsWith("MemTotal:")) continue;
                UInt64? kb = Number(line.Substring(9).Replace("kB", "").Trim());
                return kb * 1024;
            }
            return null;
        }
    }
}
