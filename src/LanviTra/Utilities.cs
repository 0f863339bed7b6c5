using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

namespace LanviTra
{
    /// <summary>
    /// General helper functions shared by the forms
    /// </summary>
    internal static partial class Utilities
    {
        /// <summary>
        /// Same as String.IsNullOrEmpty
        /// </summary>
        public static Boolean isNullOrEmpty(String s)
        {
            return String.IsNullOrEmpty(s);
        }

        /// <summary>
        /// States whether Windows has been told not to update the last access time of files
        /// (NtfsDisableLastAccessUpdate), in which case the last access dates shown are not current
        /// </summary>
        /// <returns>True when last access updates are disabled</returns>
        public static Boolean LastAccessDisabled()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\FileSystem"))
                {
                    if (key == null) return false;
                    object value = key.GetValue("NtfsDisableLastAccessUpdate");
                    if (value == null) return false;
                    // Windows 10 and later keep flags in the high bits; bit 0 is the setting.
                    return (Convert.ToInt64(value) & 1) == 1;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lists the IPv4 addresses of the network adapters that are up
        /// </summary>
        /// <returns>The addresses, separated by line breaks, or null when none was found</returns>
        public static String getLocalIPAddresses()
        {
            String output = null;

            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;

                    foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily != AddressFamily.InterNetwork) continue;
                        output += (output == null ? "" : "<br>") + ip.Address.ToString();
                    }
                }
            }
            catch
            {
                output = null;
            }

            return output;
        }

        /// <summary>
        /// Checks for a working Internet connection by connecting to the host Windows itself
        /// uses for its network connectivity test
        /// </summary>
        /// <returns>True when the host could be reached</returns>
        public static Boolean isThereAnActiveInternetConnection()
        {
            if (!NetworkInterface.GetIsNetworkAvailable()) return false;

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult result = client.BeginConnect("www.msftconnecttest.com", 80, null, null);
                    if (!result.AsyncWaitHandle.WaitOne(3000)) return false;
                    client.EndConnect(result);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Asks a public web service for the address this machine has on the Internet
        /// </summary>
        /// <returns>The public IP address, or a message when it could not be determined</returns>
        public static String getPublicIPAddress()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://checkip.amazonaws.com/");
                request.Timeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    String address = reader.ReadToEnd().Trim();
                    IPAddress ip;
                    if (IPAddress.TryParse(address, out ip)) return ip.ToString();
                }
            }
            catch { }

            return "Unable to determine the Public IP Address at this time.";
        }
        /// <summary>
        /// Gets the workgroup (or the domain, when the computer is part of one) of this computer
        /// </summary>
        /// <returns>The workgroup or domain name</returns>
        public static String getComputersWorkgroup()
        {
            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_ComputerSystem"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    String name = StringFunctions.FormatObjectString(info, "Workgroup", null);
                    if (name == null) name = StringFunctions.FormatObjectString(info, "Domain", null);
                    if (name != null) return name;
                }
            }
            catch { }

            return "No data available";
        }

        /// <summary>
        /// Gets the security identifier (SID) of the current user's account through WMI
        /// </summary>
        /// <returns>The SID, or null when it could not be found</returns>
        public static String getSID()
        {
            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_UserAccount WHERE Name = '" + Environment.UserName + "'"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    String sid = StringFunctions.FormatObjectString(info, "SID", null);
                    if (sid != null) return sid;
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Gets the profile folder of the account with the passed SID through WMI
        /// </summary>
        /// <param name="sid">The account's security identifier</param>
        /// <returns>The profile folder, or null when the account has none</returns>
        public static String getUserPathFromSID(String sid)
        {
            if (sid == null) return null;

            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_UserProfile WHERE SID = '" + sid + "'"));

                foreach (ManagementObject info in Searcher.Get())
                {
                    String path = StringFunctions.FormatObjectString(info, "LocalPath", null);
                    if (path != null) return path;
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// States whether any text is selected in the document of the passed browser
        /// </summary>
        public static Boolean isTextSelectedInWebBrowserControl(WebBrowser wb)
        {
            try
            {
                if (wb.Document == null || wb.Document.DomDocument == null) return false;
                object selection = wb.Document.DomDocument.GetType().InvokeMember("selection", System.Reflection.BindingFlags.GetProperty, null, wb.Document.DomDocument, null);
                if (selection == null) return false;
                object range = selection.GetType().InvokeMember("createRange", System.Reflection.BindingFlags.InvokeMethod, null, selection, null);
                object text = range.GetType().InvokeMember("text", System.Reflection.BindingFlags.GetProperty, null, range, null);
                return !String.IsNullOrEmpty(text as String);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Puts the passed text on the clipboard
        /// </summary>
        public static void copyTextToClipboard(String text)
        {
            if (String.IsNullOrEmpty(text)) return;

            try
            {
                Clipboard.SetText(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The text could not be copied to the clipboard.\n\n" + ex.Message, "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the passed address in the default web browser
        /// </summary>
        public static void gotoWeb(String url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The web site could not be opened.\n\n" + ex.Message, "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deals with a damaged user settings file: the file named in the exception is deleted,
        /// so that the next run starts from the default settings, and the user is told
        /// </summary>
        /// <param name="ex">The exception thrown by the settings</param>
        public static void FixConfigFile(ConfigurationErrorsException ex)
        {
            String fileName = ex.Filename;

            if (String.IsNullOrEmpty(fileName) && ex.InnerException is ConfigurationErrorsException)
            {
                fileName = ((ConfigurationErrorsException)ex.InnerException).Filename;
            }

            try
            {
                if (!String.IsNullOrEmpty(fileName) && File.Exists(fileName)) File.Delete(fileName);
            }
            catch { }

            MessageBox.Show("EvleTor's settings file was damaged and has been reset.\n\nPlease restart EvleTor. The default settings will be used.", "EvleTor - Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// States whether the file is open in another program (it cannot be opened exclusively)
        /// </summary>
        public static Boolean isFileOpen(String path)
        {
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The fixed drives of this computer
        /// </summary>
        public class fixedDrives
        {
            /// <summary>
            /// The number of fixed drives found
            /// </summary>
            public Int32 Count;

            /// <summary>
            /// The letters of the fixed drives, without the colon
            /// </summary>
            public String[] fDrives = new String[0];

            /// <summary>
            /// Finds the fixed drives
            /// </summary>
            public void getFixedDrives()
            {
                List<String> drives = new List<String>();

                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.DriveType == DriveType.Fixed && drive.Name.Length >= 2 && drive.Name[1] == ':') drives.Add(drive.Name.Substring(0, 1));
                }

                fDrives = drives.ToArray();
                Count   = fDrives.Length;
            }
        }

        /// <summary>
        /// Removes the apostrophes (quotes) around a path
        /// </summary>
        public static String removeApostrophes(String s)
        {
            if (s == null) return null;
            return s.Replace("\"", "").Replace("'", "");
        }

        /// <summary>
        /// Lists the attributes of a folder, separated by commas
        /// </summary>
        public static String GetFolderAttributes(String path)
        {
            try
            {
                return new DirectoryInfo(path).Attributes.ToString();
            }
            catch
            {
                return "Unknown";
            }
        }

        /// <summary>
        /// States whether the path is a valid file name that Windows can open
        /// </summary>
        public static Boolean isValidFileName(String fqfn)
        {
            if (String.IsNullOrEmpty(fqfn) || fqfn.IndexOfAny(Path.GetInvalidPathChars()) >= 0) return false;

            String name = Path.GetFileName(fqfn);
            if (String.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return false;

            // Windows does not keep a trailing dot or space, so such names cannot be opened.
            return !(name.EndsWith(".") || name.EndsWith(" "));
        }

        /// <summary>
        /// Shortens a path to the passed length by replacing its middle with "..."
        /// </summary>
        public static String TruncatePath(String path, Int32 maxLength)
        {
            if (path == null || path.Length <= maxLength) return path;

            Int32 keep  = maxLength - 3;
            Int32 front = keep / 2;
            return path.Substring(0, front) + "..." + path.Substring(path.Length - (keep - front));
        }

        /// <summary>
        /// Doubles the backslashes and escapes the quotes of a path for a WMI query
        /// </summary>
        public static String convertStringToWMIString(String s)
        {
            if (s == null) return null;
            return s.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// States whether the Windows Media Player interop files are beside the program
        /// </summary>
        public static Boolean WMPDllsPresent()
        {
            String dir = PCFGlobals.programDirectory;
            return File.Exists(dir + "AxInterop.WMPLib.dll") && File.Exists(dir + "Interop.WMPLib.dll");
        }

        /// <summary>
        /// Gets the extension of a file name, without the dot
        /// </summary>
        public static String getFileExtension(String fileName)
        {
            String ext = Path.GetExtension(fileName);
            return String.IsNullOrEmpty(ext) ? "" : ext.Substring(1);
        }

        /// <summary>
        /// Warns the user when the browser whose process name is passed is running, since its
        /// cache files may then be in use and change during the search
        /// </summary>
        public static void processRunningBrowser(String processName)
        {
            Process[] running = Process.GetProcessesByName(processName);

            if (running.Length > 0)
            {
                MessageBox.Show("The browser (" + processName + ") is running. Some of its cache files may be in use and may not be analyzed.\n\nClose the browser for the best results.", "EvleTor - Browser Running", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            foreach (Process p in running) p.Dispose();
        }

        /// <summary>
        /// Removes the read only attribute from a file, so that it can be deleted
        /// </summary>
        public static void removeReadOnlyAttribFromFile(String fqfn)
        {
            try
            {
                FileAttributes attributes = File.GetAttributes(fqfn);
                if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) File.SetAttributes(fqfn, attributes & ~FileAttributes.ReadOnly);
            }
            catch { }
        }

        /// <summary>
        /// Gives the article ("a" or "an") and the word, as in "an EXE"
        /// </summary>
        public static String aOrAn(String word)
        {
            if (String.IsNullOrEmpty(word)) return "a";
            return ("AEIOUaeiou".IndexOf(word[0]) >= 0 ? "an " : "a ") + word;
        }
    }
}
