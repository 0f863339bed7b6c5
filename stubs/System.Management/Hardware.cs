// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux, answering from this machine's own facts. This file answers the hardware classes from
// /proc/cpuinfo, /proc/meminfo, /sys (dmi, devices, bus/pci, bus/usb, drm) and /proc/asound.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Row = System.Collections.Generic.Dictionary<System.String, System.Object>;

namespace System.Management
{
    /// <summary>
    /// Win32_ComputerSystem, Win32_BaseBoard, Win32_BIOS, Win32_Processor, Win32_PhysicalMemory,
    /// Win32_VideoController, Win32_DesktopMonitor, Win32_SoundDevice, Win32_USBController.
    /// </summary>
    internal static class Hardware
    {
        /// <summary>
        /// This machine. Not part of a domain unless SSSD names one; the workgroup is Samba's.
        /// </summary>
        internal static List<Row> ComputerSystem()
        {
            String adDomain = Facts.IniValue("/etc/sssd/sssd.conf", "sssd", "domains");
            if (adDomain != null) adDomain = adDomain.Split(',')[0].Trim();
            String workgroup = Facts.IniValue("/etc/samba/smb.conf", "global", "workgroup");

            Row r = Facts.NewRow("Win32_ComputerSystem");
            r["Name"] = Environment.MachineName;
            r["Manufacturer"] = Facts.Dmi("sys_vendor");
            r["Model"] = Facts.Dmi("product_name");
            r["PartOfDomain"] = adDomain != null;
            r["Domain"] = adDomain ?? workgroup;
            r["Workgroup"] = adDomain == null ? workgroup : null;
            r["TotalPhysicalMemory"] = Facts.MemTotal();
            r["SystemType"] = SystemType();
            r["UserName"] = Environment.UserDomainName + "\\" + Environment.UserName;
            return new List<Row> { r };
        }

        private static String SystemType()
        {
            switch (RuntimeInformation.OSArchitecture)
            {
                case Architecture.X64:   return "x64-based PC";
                case Architecture.X86:   return "X86-based PC";
                case Architecture.Arm64: return "ARM64-based PC";
                case Architecture.Arm:   return "ARM-based PC";
                default:                 return null;
            }
        }


        /// <summary>
        /// The main board, from SMBIOS; none when the machine shows no SMBIOS tables.
        /// </summary>
        internal static List<Row> BaseBoard()
        {
            List<Row> rows = new List<Row>();
            if (!Directory.Exists("/sys/class/dmi/id")) return rows;

            Row r = Facts.NewRow("Win32_BaseBoard");
            r["Manufacturer"] = Facts.Dmi("board_vendor");
            r["Product"] = Facts.Dmi("board_name");
            r["SerialNumber"] = Facts.Dmi("board_serial");
            r["Version"] = Facts.Dmi("board_version");
            rows.Add(r);
            return rows;
        }


        /// <summary>
        /// The firmware, from SMBIOS; none when the machine shows no SMBIOS tables.
        /// </summary>
        internal static List<Row> Bios()
        {
            List<Row> rows = new List<Row>();
            if (!Directory.Exists("/sys/class/dmi/id")) return rows;

            // bios_date is MM/DD/YYYY.
            String releaseDate = null;
            DateTime date;
            if (DateTime.TryParseExact(Facts.Dmi("bios_date"), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                releaseDate = date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "000000.000000+000";
            }

            Row r = Facts.NewRow("Win32_BIOS");
            r["Manufacturer"] = Facts.Dmi("bios_vendor");
            r["Name"] = Facts.Dmi("bios_version");
            r["SMBIOSBIOSVersion"] = Facts.Dmi("bios_version");
            r["Version"] = null;
            r["ReleaseDate"] = releaseDate;
            r["SerialNumber"] = Facts.Dmi("product_serial");
            rows.Add(r);
            return rows;
        }


        /// <summary>
        /// One processor per socket ("physical id") of /proc/cpuinfo.
        /// </summary>
        internal static List<Row> Processors()
        {
            // the cpuinfo blocks, grouped by socket
            SortedDictionary<Int32, List<Dictionary<String, String>>> sockets = new SortedDictionary<Int32, List<Dictionary<String, String>>>();
            foreach (String block in (Facts.Read("/proc/cpuinfo") ?? "").Split(new String[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<String, String> cpu = new Dictionary<String, String>();
                foreach (String line in block.Split('\n'))
                {
                    Int32 colon = line.IndexOf(':');
                    if (colon > 0) cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                if (!cpu.ContainsKey("processor")) continue;

                Int32 socket = (Int32)(Facts.Number(Get(cpu, "physical id")) ?? 0);
                if (!sockets.ContainsKey(socket)) sockets[socket] = new List<Dictionary<String, String>>();
                sockets[socket].Add(cpu);
            }

            List<Row> rows = new List<Row>();
            foreach (KeyValuePair<Int32, List<Dictionary<String, String>>> socket in sockets)
            {
                Dictionary<String, String> first = socket.Value[0];
                String cpuDir = "/sys/devices/system/cpu/cpu" + Get(first, "processor");

                HashSet<String> coreIds = new HashSet<String>();
                foreach (Dictionary<String, String> cpu in socket.Value) if (Get(cpu, "core id") != null) coreIds.Add(Get(cpu, "core id"));
                UInt64? cores = Facts.Number(Get(first, "cpu cores")) ?? (coreIds.Count > 0 ? (UInt64)coreIds.Count : (UInt64)socket.Value.Count);

                Double mhz;
                UInt32? current = null;
                if (Double.TryParse(Get(first, "cpu MHz"), NumberStyles.Float, CultureInfo.InvariantCulture, out mhz)) current = (UInt32)Math.Round(mhz);
                else if (Facts.Number(Facts.Read(cpuDir + "/cpufreq/scaling_cur_freq")) != null) current = (UInt32)(Facts.Number(Facts.Read(cpuDir + "/cpufreq/scaling_cur_freq")).Value / 1000);
                UInt64? maxKHz = Facts.Number(Facts.Read(cpuDir + "/cpufreq/cpuinfo_max_freq"));

                Row r = Facts.NewRow("Win32_Processor");
                r["DeviceID"] = "CPU" + socket.Key.ToString(CultureInfo.InvariantCulture);
                r["Name"] = Get(first, "model name");
                r["Manufacturer"] = Get(first, "vendor_id");
                r["NumberOfCores"] = (UInt32)cores.Value;
                r["NumberOfLogicalProcessors"] = (UInt32)socket.Value.Count;
                r["CurrentClockSpeed"] = current;
                r["MaxClockSpeed"] = maxKHz.HasValue ? (Object)(UInt32)(maxKHz.Value / 1000) : null;
                r["AddressWidth"] = (UInt16)(Environment.Is64BitOperatingSystem ? 64 : 32);
                r["L2CacheSize"] = CacheKB(socket.Value, 2);
                r["L3CacheSize"] = CacheKB(socket.Value, 3);
                r["Description"] = Description(first);
                r["ProcessorId"] = ProcessorId(first);
                rows.Add(r);
            }
            return rows;
        }

        private static String Get(Dictionary<String, String> cpu, String key)
        {
            String value;
            return cpu.TryGetValue(key, out value) && value.Length > 0 ? value : null;
        }

        /// <summary>
        /// The size in KB of all caches of a level within a socket, each shared cache counted
        /// once; null where sysfs shows none.
        /// </summary>
        private static Object CacheKB(List<Dictionary<String, String>> cpus, Int32 level)
        {
            Dictionary<String, UInt64> caches = new Dictionary<String, UInt64>();
            foreach (Dictionary<String, String> cpu in cpus)
            {
                String cacheDir = "/sys/devices/system/cpu/cpu" + Get(cpu, "processor") + "/cache";
                foreach (String index in Facts.Entries(cacheDir))
                {
                    String dir = cacheDir + "/" + index;
                    if (Facts.Read(dir + "/level") != level.ToString(CultureInfo.InvariantCulture)) continue;
                    String size = Facts.Read(dir + "/size");
                    UInt64? kb = size == null ? null : Facts.Number(size.TrimEnd('K'));
                    if (kb != null) caches[Facts.Read(dir + "/shared_cpu_list") ?? dir] = kb.Value;
                }
            }
            if (caches.Count == 0) return null;

            UInt64 total = 0;
            foreach (UInt64 kb in caches.Values) total += kb;
            return (UInt32)total;
        }

        /// <summary>
        /// "Intel64 Family 6 Model 85 Stepping 7" for x86 processors.
        /// </summary>
        private static String Description(Dictionary<String, String> cpu)
        {
            if (Get(cpu, "cpu family") == null || Get(cpu, "model") == null || Get(cpu, "stepping") == null) return null;

            String architecture;
            if (!Environment.Is64BitOperatingSystem) architecture = "x86";
            else if (Get(cpu, "vendor_id") == "GenuineIntel") architecture = "Intel64";
            else if (Get(cpu, "vendor_id") == "AuthenticAMD") architecture = "AMD64";
            else architecture = "x64";
            return architecture + " Family " + Get(cpu, "cpu family") + " Model " + Get(cpu, "model") + " Stepping " + Get(cpu, "stepping");
        }

        // The names Linux gives the bits of CPUID leaf 1 EDX, bit 0 first (null: reserved bit).
        private static readonly String[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", null, "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", null, "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe",
        };

        /// <summary>
        /// CPUID leaf 1 EDX then EAX in hexadecimal, rebuilt from the feature flags and the
        /// family, model and stepping of /proc/cpuinfo (x86 only).
        /// </summary>
        private static String ProcessorId(Dictionary<String, String> cpu)
        {
            UInt64? family = Facts.Number(Get(cpu, "cpu family")), model = Facts.Number(Get(cpu, "model")), stepping = Facts.Number(Get(cpu, "stepping"));
            String flags = Get(cpu, "flags");
            if (family == null || model == null || stepping == null || flags == null) return null;

            HashSet<String> present = new HashSet<String>(flags.Split(' '));
            UInt32 edx = 0;
            for (Int32 bit = 0; bit < 32; bit++) if (EdxFlags[bit] != null && present.Contains(EdxFlags[bit])) edx |= 1u << bit;

            UInt32 baseFamily = family.Value >= 15 ? 15u : (UInt32)family.Value;
            UInt32 extendedFamily = family.Value >= 15 ? (UInt32)(family.Value - 15) : 0u;
            UInt32 eax = (UInt32)stepping.Value & 0xF | ((UInt32)model.Value & 0xF) << 4 | baseFamily << 8 | ((UInt32)model.Value >> 4 & 0xF) << 16 | extendedFamily << 20;
            return edx.ToString("X8") + eax.ToString("X8");
        }


        /// <summary>
        /// The memory the kernel has online, as one module: Linux does not see the modules
        /// themselves without SMBIOS. The bank, speed and width are unknown.
        /// </summary>
        internal static List<Row> PhysicalMemory()
        {
            // online memory blocks count the whole memory, MemTotal only what the kernel left usable
            UInt64? blockSize = Facts.Hex(Facts.Read("/sys/devices/system/memory/block_size_bytes"));
            UInt64 online = 0;
            foreach (String block in Facts.Entries("/sys/devices/system/memory"))
            {
                if (block.StartsWith("memory") && Facts.Read("/sys/devices/system/memory/" + block + "/online") == "1") online++;
            }
            UInt64? capacity = blockSize != null && online > 0 ? blockSize * online : Facts.MemTotal();

            List<Row> rows = new List<Row>();
            if (capacity == null) return rows;

            Row r = Facts.NewRow("Win32_PhysicalMemory");
            r["Tag"] = "Physical Memory 0";
            r["Capacity"] = capacity.Value;
            r["BankLabel"] = null;
            r["DeviceLocator"] = null;
            r["Manufacturer"] = null;
            r["PartNumber"] = null;
            r["SerialNumber"] = null;
            r["Speed"] = null;
            r["DataWidth"] = null;
            r["TotalWidth"] = null;
            rows.Add(r);
            return rows;
        }


        /// <summary>
        /// PCI devices whose class is display controller (0x03). The mode is the console frame
        /// buffer's where the device has one.
        /// </summary>
        internal static List<Row> VideoControllers()
        {
            List<Row> rows = new List<Row>();
            foreach (String address in Facts.Entries("/sys/bus/pci/devices"))
            {
                String dir = "/sys/bus/pci/devices/" + address;
                String pciClass = Facts.Read(dir + "/class");
                if (pciClass == null || !pciClass.StartsWith("0x03")) continue;

                String driver = Facts.KeyValue(dir + "/uevent", "DRIVER");
                UInt64? vram = Facts.Number(Facts.Read(dir + "/mem_info_vram_total"));

                // the first frame buffer of the device: virtual_size is "width,height"
                String[] size = null;
                String bits = null;
                foreach (String fb in Facts.Entries(dir + "/graphics"))
                {
                    String text = Facts.Read(dir + "/graphics/" + fb + "/virtual_size");
                    if (text == null) continue;
                    size = text.Split(',');
                    bits = Facts.Read(dir + "/graphics/" + fb + "/bits_per_pixel");
                    break;
                }

                Row r = Facts.NewRow("Win32_VideoController");
                r["DeviceID"] = address;
                r["Name"] = Facts.PciName(Facts.Read(dir + "/vendor"), Facts.Read(dir + "/device"));
                r["AdapterCompatibility"] = Facts.PciName(Facts.Read(dir + "/vendor"), null);
                r["AdapterRAM"] = vram.HasValue ? (Object)(UInt32)Math.Min(vram.Value, UInt32.MaxValue) : null;
                r["CurrentBitsPerPixel"] = Facts.UInt32Of(bits);
                r["CurrentHorizontalResolution"] = size == null ? null : Facts.UInt32Of(size[0]);
                r["CurrentVerticalResolution"] = size == null || size.Length < 2 ? null : Facts.UInt32Of(size[1]);
                r["CurrentRefreshRate"] = null;
                r["MinRefreshRate"] = null;
                r["MaxRefreshRate"] = null;
                r["DriverDate"] = null;
                r["DriverVersion"] = driver == null ? null : Facts.Read("/sys/module/" + driver + "/version");
                r["InfFileName"] = null;
                r["InfSection"] = null;
                r["InstalledDisplayDrivers"] = driver;
                rows.Add(r);
            }
            return rows;
        }


        /// <summary>
        /// Connected DRM connectors, described by their EDID: manufacturer id, monitor name and
        /// native (preferred) mode.
        /// </summary>
        internal static List<Row> DesktopMonitors()
        {
            List<Row> rows = new List<Row>();
            foreach (String connector in Facts.Entries("/sys/class/drm"))
            {
                String dir = "/sys/class/drm/" + connector;
                if (!connector.Contains("-") || Facts.Read(dir + "/status") != "connected") continue;

                Byte[] edid = Facts.ReadBytes(dir + "/edid");
                String manufacturer = null, name = null;
                UInt32? width = null, height = null;
                if (edid != null && edid.Length >= 128)
                {
                    manufacturer = new String(new Char[]
                    {
                        (Char)('A' - 1 + (edid[8] >> 2 & 0x1F)),
                        (Char)('A' - 1 + ((edid[8] & 0x3) << 3 | edid[9] >> 5)),
                        (Char)('A' - 1 + (edid[9] & 0x1F)),
                    });
                    for (Int32 d = 54; d <= 108; d += 18)
                    {
                        if (edid[d] != 0 || edid[d + 1] != 0)
                        {
                            // a detailed timing; the first one is the preferred mode
                            if (width == null)
                            {
                                width = (UInt32)(edid[d + 2] | (edid[d + 4] & 0xF0) << 4);
                                height = (UInt32)(edid[d + 5] | (edid[d + 7] & 0xF0) << 4);
                            }
                        }
                        else if (edid[d + 3] == 0xFC)
                        {
                            name = System.Text.Encoding.ASCII.GetString(edid, d + 5, 13).Split('\n')[0].Trim();
                        }
                    }
                }

                Row r = Facts.NewRow("Win32_DesktopMonitor");
                r["DeviceID"] = connector;
                r["Name"] = name;
                r["MonitorManufacturer"] = manufacturer;
                r["ScreenWidth"] = width;
                r["ScreenHeight"] = height;
                rows.Add(r);
            }
            return rows;
        }


        /// <summary>
        /// The sound cards of /proc/asound/cards; the maker is the PCI vendor where the card is a
        /// PCI device and the PCI ID list is installed.
        /// </summary>
        internal static List<Row> SoundDevices()
        {
            List<Row> rows = new List<Row>();
            foreach (String line in Facts.Lines("/proc/asound/cards"))
            {
                // " 0 [PCH            ]: HDA-Intel - HDA Intel PCH"
                Match m = Regex.Match(line, @"^\s*(?<index>\d+)\s+\[[^\]]*\]:\s*\S+\s+-\s+(?<name>.+)$");
                if (!m.Success) continue;

                String device = "/sys/class/sound/card" + m.Groups["index"].Value + "/device";
                Row r = Facts.NewRow("Win32_SoundDevice");
                r["DeviceID"] = "card" + m.Groups["index"].Value;
                r["Name"] = m.Groups["name"].Value.Trim();
                r["ProductName"] = m.Groups["name"].Value.Trim();
                r["Manufacturer"] = Facts.PciName(Facts.Read(device + "/vendor"), null);
                rows.Add(r);
            }
            return rows;
        }


        /// <summary>
        /// The USB host controllers behind the root hubs of /sys/bus/usb (a root hub's serial is
        /// its controller's bus address). Named from the PCI ID list where the controller is a
        /// PCI device and the list is installed, else by the root hub's own product string.
        /// </summary>
        internal static List<Row> UsbControllers()
        {
            List<Row> rows = new List<Row>();
            HashSet<String> seen = new HashSet<String>();
            foreach (String hub in Facts.Entries("/sys/bus/usb/devices"))
            {
                if (!Regex.IsMatch(hub, @"^usb\d+$")) continue;
                String hubDir = "/sys/bus/usb/devices/" + hub;
                String controller = Facts.Read(hubDir + "/serial") ?? hub;
                if (!seen.Add(controller)) continue;   // xHCI has a root hub for USB 2 and one for USB 3

                String pci = "/sys/bus/pci/devices/" + controller;
                String vendor = Facts.Read(pci + "/vendor");
                Row r = Facts.NewRow("Win32_USBController");
                r["DeviceID"] = controller;
                r["Name"] = Facts.PciName(vendor, Facts.Read(pci + "/device")) ?? Facts.Read(hubDir + "/product");
                r["Manufacturer"] = Facts.PciName(vendor, null);
                rows.Add(r);
            }
            return rows;
        }
    }
}
