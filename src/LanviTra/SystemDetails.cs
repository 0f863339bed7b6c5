using System;
using System.Management;

using Microsoft.Win32;

namespace LanviTra
{
    /// <summary>
    /// Tells which operating system this is
    /// </summary>
    internal static class OSVersionInfo
    {
        /// <summary>
        /// The architecture the operating system was built for
        /// </summary>
        public enum SoftwareArchitecture
        {
            Unknown = 0,
            x86 = 1,
            x64 = 2
        }

        /// <summary>
        /// The name of the operating system, such as "Windows 8"
        /// </summary>
        public static String Name
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;

                if (os.Platform == PlatformID.Win32NT)
                {
                    switch (os.Version.Major * 10 + os.Version.Minor)
                    {
                        case 50: return "Windows 2000";
                        case 51: return "Windows XP";
                        case 52: return "Windows XP";
                        case 60: return "Windows Vista";
                        case 61: return "Windows 7";
                        case 62: return "Windows 8";
                        case 63: return "Windows 8.1";
                        case 100: return "Windows 10";
                    }
                }

                // Any other system is named as WMI names it.
                try
                {
                    ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_OperatingSystem"));

                    foreach (ManagementObject info in Searcher.Get())
                    {
                        String caption = StringFunctions.FormatObjectString(info, "Caption", null);
                        if (caption != null) return caption.Replace("Microsoft ", "").Trim();
                    }
                }
                catch { }

                return "Unknown";
            }
        }

        /// <summary>
        /// The edition of the operating system, such as "Professional"
        /// </summary>
        public static String Edition
        {
            get
            {
                try
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                    {
                        if (key != null && key.GetValue("EditionID") != null) return key.GetValue("EditionID").ToString();
                    }
                }
                catch { }

                return "";
            }
        }

        /// <summary>
        /// Whether the operating system is 32 or 64 bit
        /// </summary>
        public static SoftwareArchitecture OSBits
        {
            get
            {
                return Environment.Is64BitOperatingSystem ? SoftwareArchitecture.x64 : SoftwareArchitecture.x86;
            }
        }

        /// <summary>
        /// The build number of the operating system
        /// </summary>
        public static Int32 BuildVersion
        {
            get
            {
                return Environment.OSVersion.Version.Build;
            }
        }

        /// <summary>
        /// The installed service pack, or "None"
        /// </summary>
        public static String ServicePack
        {
            get
            {
                String sp = Environment.OSVersion.ServicePack;
                return String.IsNullOrEmpty(sp) ? "None" : sp;
            }
        }
    }


    /// <summary>
    /// Performs operations on the computer's maker
    /// </summary>
    internal sealed class PCManufacturer
    {
        /// <summary>
        /// Retrieves the maker and model of the computer from Win32_ComputerSystem
        /// </summary>
        /// <returns>Maker and model</returns>
        public static String GetManufacturer()
        {
            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_ComputerSystem"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    return StringFunctions.FormatObjectString(info, "Manufacturer", "Unknown maker") + " " + StringFunctions.FormatObjectString(info, "Model", "");
                }
            }
            catch { }

            return "No data available";
        }
    }


    /// <summary>
    /// Performs operations on the motherboard
    /// </summary>
    internal sealed class MotherBoard
    {
        /// <summary>
        /// Retrieves the maker and product of the motherboard from Win32_BaseBoard
        /// </summary>
        /// <returns>Maker and product</returns>
        public static String GetMotherBoard()
        {
            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_BaseBoard"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    return StringFunctions.FormatObjectString(info, "Manufacturer", "Unknown maker") + " " + StringFunctions.FormatObjectString(info, "Product", "");
                }
            }
            catch { }

            return "No data available";
        }
    }


    /// <summary>
    /// Detects a virtual machine
    /// </summary>
    internal sealed class VirtualMachine
    {
        /// <summary>
        /// States whether the maker or model of the computer names a virtual machine
        /// </summary>
        /// <returns>True on a virtual machine</returns>
        public static Boolean virtualMachine()
        {
            String[] names = { "VMWARE", "VIRTUALBOX", "VIRTUAL MACHINE", "QEMU", "KVM", "XEN", "PARALLELS", "BOCHS" };

            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_ComputerSystem"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    String pc = (StringFunctions.FormatObjectString(info, "Manufacturer", "") + " " + StringFunctions.FormatObjectString(info, "Model", "")).ToUpper();
                    foreach (String name in names)
                    {
                        if (pc.Contains(name)) return true;
                    }
                }
            }
            catch { }

            return false;
        }
    }


    /// <summary>
    /// Performs operations on the processor
    /// </summary>
    internal sealed class Processor
    {
        /// <summary>
        /// Retrieves the details of each processor from Win32_Processor
        /// </summary>
        /// <returns>Processor details</returns>
        public static String GetCPUDetails()
        {
            String Output = null;

            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_Processor"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    Output += "<span style=\"background:#DCDCDC\"><b>" + StringFunctions.FormatObjectString(info, "Name", "Unknown processor") + "</b></span><br>\n";
                    Output += "Manufacturer: " + StringFunctions.FormatObjectString(info, "Manufacturer", "Data not available") + "<br>\n";
                    Output += "Description: " + StringFunctions.FormatObjectString(info, "Description", "Data not available") + "<br>\n";
                    Output += "Cores: " + StringFunctions.FormatObjectString(info, "NumberOfCores", "Data not available") + "<br>\n";
                    Output += "Logical Processors: " + StringFunctions.FormatObjectString(info, "NumberOfLogicalProcessors", "Data not available") + "<br>\n";
                    Output += "Maximum Clock Speed (MHz): " + StringFunctions.FormatObjectString(info, "MaxClockSpeed", "Data not available") + "<br>\n";
                    Output += "Address Width: " + StringFunctions.FormatObjectString(info, "AddressWidth", "Data not available") + "<br>\n";
                }
            }
            catch
            {
                Output = null;
            }

            return Output ?? "No data available<br>\n";
        }
    }


    /// <summary>
    /// Performs operations on the BIOS
    /// </summary>
    internal sealed class BIOSDetails
    {
        /// <summary>
        /// Retrieves the BIOS details from Win32_BIOS
        /// </summary>
        /// <returns>BIOS details</returns>
        public static String GetBIOSDetails()
        {
            String Output = null;

            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_BIOS"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    Output += "Manufacturer: " + StringFunctions.FormatObjectString(info, "Manufacturer", "Data not available") + "<br>\n";
                    Output += "Name: " + StringFunctions.FormatObjectString(info, "Name", "Data not available") + "<br>\n";
                    Output += "Version: " + StringFunctions.FormatObjectString(info, "SMBIOSBIOSVersion", "Data not available") + "<br>\n";
                    Output += "Release Date: " + DateFormats.GetFormattedDate(StringFunctions.FormatObjectString(info, "ReleaseDate", null)) + "<br>\n";
                }
            }
            catch
            {
                Output = null;
            }

            return Output ?? "No data available<br>\n";
        }
    }


    /// <summary>
    /// Performs operations on the installed .NET Framework versions
    /// </summary>
    internal sealed class DotNetVersions
    {
        /// <summary>
        /// Lists the installed .NET Framework versions from the registry
        /// </summary>
        /// <param name="versions">The versions found, one a line</param>
        /// <returns>True when any version was found</returns>
        public static Boolean GetDotNetVersions(out String versions)
        {
            versions = null;

            try
            {
                using (RegistryKey ndp = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP"))
                {
                    if (ndp == null) return false;

                    foreach (String name in ndp.GetSubKeyNames())
                    {
                        if (!name.StartsWith("v")) continue;

                        using (RegistryKey key = ndp.OpenSubKey(name))
                        {
                            String version = key.GetValue("Version", "").ToString();

                            // Version 4 keeps its versions in the Full and Client subkeys.
                            foreach (String sub in new String[] { "Full", "Client" })
                            {
                                using (RegistryKey subKey = key.OpenSubKey(sub))
                                {
                                    if (subKey != null && subKey.GetValue("Version") != null) versions += ".NET Framework " + subKey.GetValue("Version") + " (" + sub + ")<br>\n";
                                }
                            }

                            if (version != "") versions += ".NET Framework " + version + "<br>\n";
                        }
                    }
                }
            }
            catch { }

            return versions != null;
        }
    }
}
