using System;
using System.Collections.Generic;
using System.IO;

using Microsoft.Win32;

namespace KHBrowsers
{
    /// <summary>
    /// Finds the web browsers installed on this machine, from the entries Windows keeps for them
    /// under Clients\StartMenuInternet
    /// </summary>
    public class Browsers
    {
        public Boolean NoSupportedBrowsers, Firefox, IE, Chrome, Opera, Safari, SeaMonkey;

        /// <summary>
        /// Counts the installed browsers and sets the flag of each supported one. Installs for all
        /// users are recorded in HKEY_LOCAL_MACHINE (32 bit browsers on 64 bit Windows under
        /// WOW6432Node), installs for one user in HKEY_CURRENT_USER.
        /// </summary>
        /// <returns>The number of browser entries found, supported or not</returns>
        public Int32 getInstalledBrowsers()
        {
            HashSet<String> installed = new HashSet<String>(StringComparer.OrdinalIgnoreCase);

            foreach (RegistryKey hive in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                foreach (String clientsKey in new String[] { @"SOFTWARE\Clients\StartMenuInternet", @"SOFTWARE\WOW6432Node\Clients\StartMenuInternet" })
                {
                    try
                    {
                        using (RegistryKey key = hive.OpenSubKey(clientsKey))
                        {
                            if (key != null) installed.UnionWith(key.GetSubKeyNames());
                        }
                    }
                    catch { }
                }
            }

            // Entries are named after the browser's program or product, e.g. FIREFOX.EXE,
            // Firefox-308046B0AF4A39CB, IEXPLORE.EXE, Google Chrome, OperaStable, Safari.exe
            foreach (String name in installed)
            {
                String browser = name.ToLower();
                if (browser.Contains("firefox")) Firefox = true;
                else if (browser.Contains("iexplore")) IE = true;
                else if (browser.Contains("google chrome")) Chrome = true;
                else if (browser.Contains("opera")) Opera = true;
                else if (browser.Contains("safari")) Safari = true;
                else if (browser.Contains("seamonkey")) SeaMonkey = true;
            }

            NoSupportedBrowsers = installed.Count > 0 && !(Firefox || IE || Chrome || Opera || Safari || SeaMonkey);

            return installed.Count;
        }
    }


    /// <summary>
    /// Locates the folders in a user's profile that the browsers keep their data in
    /// </summary>
    internal static class Profiles
    {
        /// <summary>
        /// Gives the profile folder of a user as the callers pass it: the profile path itself
        /// (C:\Users\Bob), or that path as Accounts.convertUserNameToPathFormat turns it round
        /// (Bob.C:\Users)
        /// </summary>
        /// <returns>The profile folder, or null when the passed name is neither</returns>
        public static String getProfileDirectory(String user)
        {
            if (String.IsNullOrEmpty(user)) return null;
            if (Path.IsPathRooted(user)) return user;

            // The user name comes first and may hold dots itself, so the folder it sits in is the
            // first rooted path that follows a dot
            for (Int32 dot = user.IndexOf('.'); dot != -1; dot = user.IndexOf('.', dot + 1))
            {
                String folder = user.Substring(dot + 1);
                if (Path.IsPathRooted(folder)) return Path.Combine(folder, user.Substring(0, dot));
            }

            return null;
        }

        /// <summary>
        /// Gives the first of the passed folders, each relative to the user's local application
        /// data folder (AppData\Local), that exists
        /// </summary>
        /// <returns>The folder, or null when none exists</returns>
        public static String getLocalAppDataDirectory(String user, params String[] folders)
        {
            String profile = getProfileDirectory(user);
            if (profile == null) return null;

            foreach (String folder in folders)
            {
                String dir = Path.Combine(profile, "AppData", "Local", folder);
                if (Directory.Exists(dir)) return dir;
            }

            return null;
        }
    }


    public static class FirefoxFunctions
    {
        /// <summary>
        /// Gets the folder holding the caches of the user's Firefox profiles (each profile's
        /// cache2, or Cache in older versions)
        /// </summary>
        /// <returns>The folder, or null when the user has none</returns>
        public static String getFirefoxCacheDirectory(String user)
        {
            return Profiles.getLocalAppDataDirectory(user, Path.Combine("Mozilla", "Firefox", "Profiles"));
        }
    }


    public static class IEFunctions
    {
        /// <summary>
        /// Gets the user's Internet Explorer cache folder: INetCache from Windows 8.1, Temporary
        /// Internet Files before
        /// </summary>
        /// <returns>The folder, or null when the user has none</returns>
        public static String getIECacheDirectory(String user)
        {
            return Profiles.getLocalAppDataDirectory(user, Path.Combine("Microsoft", "Windows", "INetCache"), Path.Combine("Microsoft", "Windows", "Temporary Internet Files"));
        }
    }


    public static class ChromeFunctions
    {
        /// <summary>
        /// Gets the folder of the user's Chrome profiles (User Data), which holds each profile's
        /// Cache beside its History, Favicons and Top Sites databases
        /// </summary>
        /// <returns>The folder, or null when the user has none</returns>
        public static String getChromeCacheDirectory(String user)
        {
            return Profiles.getLocalAppDataDirectory(user, Path.Combine("Google", "Chrome", "User Data"));
        }
    }


    public static class OperaFunctions
    {
        /// <summary>
        /// Gets the user's Opera folder that holds its cache: Opera Stable from Opera 15, Opera\Opera
        /// before
        /// </summary>
        /// <returns>The folder, or null when the user has none</returns>
        public static String getOperaCacheDirectory(String user)
        {
            return Profiles.getLocalAppDataDirectory(user, Path.Combine("Opera Software", "Opera Stable"), Path.Combine("Opera", "Opera"));
        }
    }


    public static class SafariFunctions
    {
        /// <summary>
        /// Gets the user's Safari folder that holds its cache
        /// </summary>
        /// <returns>The folder, or null when the user has none</returns>
        public static String getSafariCacheDirectory(String user)
        {
            return Profiles.getLocalAppDataDirectory(user, Path.Combine("Apple Computer", "Safari"));
        }
    }


    public static class SeaMonkeyFunctions
    {
        /// <summary>
        /// Gets the folder holding the caches of the user's SeaMonkey profiles
        /// </summary>
        /// <returns>The folder, or null when the user has none</returns>
        public static String getSeaMonkeyCacheDirectory(String user)
        {
            return Profiles.getLocalAppDataDirectory(user, Path.Combine("Mozilla", "SeaMonkey", "Profiles"));
        }
    }
}
