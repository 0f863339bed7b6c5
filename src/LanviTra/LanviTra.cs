using System;
using System.Web;
using System.Management;
using System.Security.Principal;
using System.IO;
using System.Collections;
using System.Configuration.Assemblies;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using WMPLib;
using System.Data.SQLite;
using System.Collections.Generic;


using Microsoft.Win32;

namespace LanviTra
{
          /// <summary>
          /// Performs operations on SQLite
          /// </summary>
          public class sqLite
          {
                   /// <summary>
                   /// Stores the results produced by a query execution
                   /// </summary>
                   public List<string> results = new List<string>();


                   /// <summary>
                   /// Gets the records from the passed file and query for the passed table field
                   /// </summary>
                   /// <param name="fileName">Path to the file to query against</param>
                   /// <param name="query">The query to execute</param>
                   /// <param name="field">The table field to capture</param>
                   public List<string> getRecords(string fileName, string query, string field)
                   {
                             results.Clear();
                             SQLiteConnection conn = null;
                             try
                             {
                                      // The file name is quoted in the connection string so that a
                                      // path containing a semicolon is not split into separate
                                      // keywords.
                                      conn = new SQLiteConnection("data source=\"" + fileName + "\";Version=3;");
                                      conn.Open();
                                      SQLiteCommand command = new SQLiteCommand(query, conn);
                                      // Each row must contain a column named by field. A missing
                                      // column throws on the first row, and the catch then returns
                                      // whatever was added before.
                                      SQLiteDataReader reader = command.ExecuteReader();

                                      while (reader.Read()) results.Add(reader[field].ToString());
                             }
                             catch { }
                             finally { if (conn != null) conn.Close(); }

                             // This returns the shared results field itself, not a copy. It holds
                             // this call's rows only, and the next call clears it.
                             return results;
                   }


          }


          /// <summary>
          /// Performs operations on Windows Media Player
          /// </summary>
          public class WMP
          {
                   /// <summary>
                   /// Stores the extension used the previous time this function was called (for future iterations)
                   /// </summary>
                   private string previouslyUsedFileExt;

                   /// <summary>
                   /// Stores the old Permissions registry value without the extension
                   /// </summary>
                   public Int32 oldValueNoExt;

                   /// <summary>
                   /// States whether the value existed or not (for function reversion)
                   /// </summary>
                   public Boolean oldValueExistsNoExt;

                   /// <summary>
                   /// Stores the old Permissions registry value with the extension
                   /// </summary>
                   public Int32 oldValueWithExt;

                   /// <summary>
                   /// States whether the old value existed or not
                   /// </summary>
                   public Boolean oldValueExistsWithExt;


                   /// <summary>
                   /// Supresses prompts to download a codec when attempting to play a media file of the specified type
                   /// </summary>
                   /// <param name="ext">The file extension for a given file type</param>
                   /// <param name="on">Whether to turn message suppression on or off</param>
                   /// <returns>Returns true for success, false for failure</returns>
                   public Boolean messageSuppression(String ext, Boolean on)
                   {

                             // turn supression on
                             if (on)
                             {
                                      // Kept so that a later "off" call can pass a null extension
                                      // and revert the same key.
                                      previouslyUsedFileExt = ext;
                                      if (!setMessage(ext, true))
                                      {
                                                return false;
                                      }
                                      else return true;
                             }

                             // turn supression off
                             else
                             {
                                      // ext was null, indicating that the previously used file type
                                      // should be passed to setMessage for reversion of the values
                                      if (ext == null)
                                      {
                                                // When "off" is called with a null extension, this
                                                // uses the one from the last "on" call on this
                                                // instance.
                                                ext = this.previouslyUsedFileExt;
                                      }


                                      // attempt to set the value
                                      if (!setMessage(ext, false))
                                      {
                                                return false;
                                      }
                                      else return true;

                             }

                   }

                   /// <summary>
                   /// Saves the current Permissions values before changing them and restores them
                   /// on the way back. The saved values live in this instance's fields, so the
                   /// "off" call must go to the same instance as the "on" call. Each "on" call
                   /// overwrites the saved values, so a second "on" before an "off" saves values
                   /// that were already changed.
                   /// </summary>
                   private Boolean setMessage(String ext, Boolean on)
                   {
                             Int32 value;
                             String strKeyNoExt           = "HKEY_USERS\\" + Utilities.getSID() + @"\Software\Microsoft\MediaPlayer\Player\Extensions\.";
                             // The extension is expected without a leading dot. For example, "mp3"
                             // gives "...\Extensions\.mp3", and ".mp3" would give
                             // "...\Extensions\..mp3".
                             String strKeyWithExt         = strKeyNoExt + ext;
                             // This is the same path as strKeyNoExt but relative to HKEY_USERS and
                             // without the trailing "\.". Registry.Users.OpenSubKey needs it in
                             // this form, and the subkeys "." and "." + ext are deleted from under
                             // it.
                             String strKeyNoExtSubKey      = Utilities.getSID() + @"\Software\Microsoft\MediaPlayer\Player\Extensions";


                             if (on)
                             {
                                      Int32 curValue;

                                      // store permission value for w/o extension
                                      try
                                      {
                                                // Registry.GetValue returns null when the key is
                                                // missing, and casting null to Int32 throws, which
                                                // lands in the catch. When the key exists but has no
                                                // Permissions value, it returns the default 0
                                                // instead, so the "exists" flag records whether the
                                                // key exists, not whether the value does.
                                                curValue                   = (Int32)Microsoft.Win32.Registry.GetValue(strKeyNoExt, "Permissions", 0);
                                                oldValueNoExt             = curValue;
                                                oldValueExistsNoExt        = true;
                                      }
                                      catch
                                      {
                                                oldValueNoExt = 0;
                                                oldValueExistsNoExt        = false;
                                      }


                                      // store permission value for w/ extension
                                      try
                                      {
                                                curValue                   = (Int32)Microsoft.Win32.Registry.GetValue(strKeyWithExt, "Permissions", 0);
                                                oldValueWithExt            = curValue;
                                                oldValueExistsWithExt      = true;
                                      }
                                      catch
                                      {
                                                oldValueWithExt = 0;
                                                oldValueExistsWithExt      = false;
                                      }


                                      // turn on permissions for w/o extension
                                      value = oldValueNoExt | 0x20;
                                      try
                                      {
                                                // Registry.SetValue creates the key when it is
                                                // missing. That is why the revert path deletes keys
                                                // that did not exist before instead of only
                                                // resetting the value.
                                                Microsoft.Win32.Registry.SetValue(strKeyNoExt, "Permissions", value, RegistryValueKind.DWord);
                                      }
                                      catch
                                      {
                                                // A failure here returns before the per-extension
                                                // key is touched, but the saved values stay recorded
                                                // for a later "off" call.
                                                return false;
                                      }


                                      // turn on permissions for w/ extension
                                      value = oldValueWithExt | 0x20;
                                      try
                                      {
                                                Microsoft.Win32.Registry.SetValue(strKeyWithExt, "Permissions", value, RegistryValueKind.DWord);
                                                return true;
                                      }
                                      catch
                                      {
                                                return false;
                                      }

                             }

                             // turn off permissions
                             else
                             {
                                      // w/ no extension value existed
                                      if (oldValueExistsNoExt)
                                      {
                                                try
                                                {
                                                         Microsoft.Win32.Registry.SetValue(strKeyNoExt, "Permissions", oldValueNoExt, RegistryValueKind.DWord);
                                                }
                                                catch { }
                                      }

                                      // value did not exist. delete it instead
                                      else
                                      {
                                                try
                                                {
                                                         RegistryKey remove = Microsoft.Win32.Registry.Users.OpenSubKey(strKeyNoExtSubKey, true);
                                                         // DeleteSubKey throws when the key is missing or has
                                                         // subkeys. The empty catch means the revert carries
                                                         // on to the per-extension key either way.
                                                         remove.DeleteSubKey(".");
                                                         remove.Close();

                                                }
                                                catch { }
                                      }


                                      // w/ extension value exsited
                                      if (oldValueExistsWithExt)
                                      {
                                                try
                                                {
                                                         Microsoft.Win32.Registry.SetValue(strKeyWithExt, "Permissions", oldValueWithExt, RegistryValueKind.DWord);
                                                }
                                                catch { }

                                      }

                                      // value did not exist. delete it instead
                                      else
                                      {
                                                try
                                                {
                                                         RegistryKey remove = Microsoft.Win32.Registry.Users.OpenSubKey(strKeyNoExtSubKey, true);
                                                         remove.DeleteSubKey("." + ext);
                                                         remove.Close();
                                                         // The "off" branch reports true whether or not the
                                                         // restore or delete worked. Only the "on" branch
                                                         // reports failure.
                                                         return true;
                                                }
                                                catch { }

                                      }

                                      return true;
                             }
                   }

          }

#region String Formatting


              /// <summary>
              /// Formats specific items found in system tables
              /// </summary>
          internal sealed class NumberFormats
          {

                   /// <summary>
                   /// Converts units of data into a more "human readable" format
                   /// </summary>
                   /// <param name="Bytes">Total bytes</param>
                   /// <returns>A formatted string indicating size in human readable form</returns>
                   public static String FormatBytes(double Bytes)
                   {
                             //Strings to hold our result and the suffix for the result
                             String strU32ResultSize;
                             // The ".00" stripping below only matches when the current culture's
                             // decimal separator is a dot. For example, 1048576 gives "1
                             // Megabytes", while 1572864 keeps "1.50 Megabytes".
                             String strU8SizeDescriptor;

                             //Perform the calculations to figure out the exact size we need
                             double u32_1_Byte = 1;
                             // Units are powers of 1024. For example, 1536 bytes is "1.50
                             // Kilobytes" and 1610612736 bytes is "1.50 Gigabytes".
                             double u32_1_KByte = 1024 * u32_1_Byte;
                             double u32_1_MByte = 1024 * u32_1_KByte;
                             double u32_1_GByte = 1024 * u32_1_MByte;
                             double u32_1_TByte = 1024 * u32_1_GByte;

                             if (Bytes < u32_1_KByte)
                             {
                                      // Values under 1024 skip the two-decimal format. For
                                      // example, 512 gives "512 Bytes" and 0 gives "0 Bytes".
                                      return String.Format("{0} Bytes", Bytes);
                             }
                             else if (Bytes < u32_1_MByte)
                             {
                                      strU32ResultSize = String.Format("{0:N2}", Bytes / u32_1_KByte);
                                      strU8SizeDescriptor = " Kilobytes";
                             }
                             else if (Bytes < u32_1_GByte)
                             {
                                      strU32ResultSize = String.Format("{0:N2}", Bytes / u32_1_MByte);
                                      strU8SizeDescriptor = " Megabytes";
                             }
                             else if (Bytes < u32_1_TByte)
                             {
                                      strU32ResultSize = String.Format("{0:N2}", Bytes / u32_1_GByte);
                                      strU8SizeDescriptor = " Gigabytes";
                             }
                             else
                             {
                                      // Terabytes is the largest unit, so larger sizes grow the
                                      // number instead. For example, 2^50 bytes gives "1,024
                                      // Terabytes". N2 also adds group separators.
                                      strU32ResultSize = String.Format("{0:N2}", Bytes / u32_1_TByte);
                                      strU8SizeDescriptor = " Terabytes";
                             }

                             //Strip out trailing zero and decimal point
                             strU32ResultSize = strU32ResultSize.Replace(".00", "");

                             //Return our complete formatted string
                             return strU32ResultSize + strU8SizeDescriptor;
                   }



                   /// <summary>
                   /// Reads an integer from the passed bytes, converting it to
                   /// the appropriate endianness
                   /// </summary>
                   /// <param name="bytes">Total bytes</param>
                   /// <param name="index">The array index of what to convert from</param>
                   /// <returns>Converted result</returns>
                   public static Int32 convertToInt32(byte [] bytes, Int32 index)
                   {
                             // if the computer is not little endian, just convert and return
                             if (!BitConverter.IsLittleEndian) return BitConverter.ToInt32(bytes, index);


                             // On a little-endian machine the four bytes are reversed before
                             // conversion, so on either kind of machine the bytes are read most
                             // significant first. For example, bytes 00 00 01 00 at index give
                             // 256. The index plus 4 must not exceed the array length, or the copy
                             // throws.
                             byte [] TempBytes = new Byte[4];
                             Array.Copy(bytes, index, TempBytes, 0, 4);
                             Array.Reverse(TempBytes);
                             return BitConverter.ToInt32(TempBytes, 0);
                   }

          }

          /// <summary>
          /// Performs operations on dates
          /// </summary>
          internal sealed class DateFormats
          {

                   /// <summary>
                   /// Identifies the passed string as a date & returns it in a readable format.
                   /// This will not reformat strings that are already in a different format.
                   /// Example: 20100213 becomes 02/13/2010
                   /// </summary>
                   /// <param name="dt">An unformatted date (YYYYMMDD only)</param>
                   /// <returns>A formatted date (MM/DD/YYYY)</returns>
                   public static String GetFormattedDate(String dt)
                   {
                             String FormattedDate = "No Date Specified.";
                             // A null date gives the same placeholder text as an unparsable one.
                             if (dt == null) return FormattedDate;
                             // The first eight characters must be YYYYMMDD, as at the start of a
                             // WMI datetime string such as "20100213000000.000000-000". That
                             // example gives "02/13/2010". Anything shorter than eight characters
                             // makes Substring throw, and the placeholder text is returned.
                             try { FormattedDate = dt.Substring(4, 2) + "/" + dt.Substring(6, 2) + "/" + dt.Substring(0, 4); }
                             catch { return FormattedDate; }

                             return FormattedDate;
                   }

          }


          /// <summary>
          /// Performs operations on memory variables / strings
          /// </summary>
          internal sealed class Memory
          {

                   /// <summary>
                   /// Retrieves information for each installed physical memory on the system
                   /// </summary>
                   /// <returns>Memory information</returns>
                   public static String GetMemory()
                   {
                             // store the output
                             String Output = null;

                             // formatted output
                             String formattedMem;

                             // total
                             double totMem = 0;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_PhysicalMemory");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      foreach (ManagementObject info in Collection)
                                      {

                                                Output += "<span style=\"background:#DCDCDC\"><b>Bank: " + StringFunctions.FormatObjectString(info, "BankLabel", "Not labeled") + "</b></span><br>\n";
                                                Output += "Tag: " + StringFunctions.FormatObjectString(info, "Tag", "Data not available") + "<br>\n";

                                                // A module whose capacity cannot be read adds
                                                // nothing to the total.
                                                try
                                                {
                                                         Double cap = System.Convert.ToDouble(info["Capacity"]);
                                                         totMem += cap;
                                                         formattedMem = NumberFormats.FormatBytes(cap);
                                                         Output += "Capacity: " + ((formattedMem != "") ? formattedMem : "No data available") + "<br>\n";
                                                }
                                                catch
                                                {
                                                         Output += "Capacity: No data available<br>\n";
                                                }

                                                Output += "Speed (Nanoseconds): " + StringFunctions.FormatObjectString(info, "Speed", "Data not available") + "<br>\n";
                                                Output += "Data Width: " + StringFunctions.FormatObjectString(info, "DataWidth", "Data not available") + "<br>\n";
                                                Output += "Total Width: " + StringFunctions.FormatObjectString(info, "TotalWidth", "Data not available") + "<br>\n";

                                      }


                                      // The total line is always added, even with no modules, and
                                      // then reads "0 Bytes".
                                      Output += "<span style=\"background:#DCDCDC\"><b>TOTAL MEMORY: " + NumberFormats.FormatBytes(totMem) + "</b></span><br>\n";

                             }
                             catch
                             {
                                      // Any failure in the query replaces all module lines
                                      // gathered so far.
                                      Output = "No data available<br>\n";
                             }

                             return Output;
                   }


          }


          /// <summary>
          /// Performs operations on video information
          /// </summary>
          internal sealed class VideoDetails
          {

                   /// <summary>
                   /// Retrieves all video details from Win32_VideoController
                   /// </summary>
                   /// <returns>Video details</returns>
                   public static String GetVideoDetails()
                   {
                             String output;

                             // store the output
                             String Output = null;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_VideoController");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      foreach (ManagementObject info in Collection)
                                      {
                                                Output += "Name: " + StringFunctions.FormatObjectString(info, "Name", "Data not available") + "<br>\n";

                                                try
                                                {
                                                         Double cap = System.Convert.ToDouble(info["AdapterRam"]);
                                                         // An adapter RAM of zero or less is reported as not
                                                         // available.
                                                         if (cap > 0) Output += "Adapter Ram: " + NumberFormats.FormatBytes(cap) + "<br>\n";
                                                         else Output += "Adapter Ram: No data available<br>\n";
                                                }
                                                catch
                                                {
                                                         Output += "Adapter Ram: No data available<br>\n";
                                                }


                                                // The resolution and refresh-rate lines are left out
                                                // whenever OSVersionInfo.Name is "Windows 8",
                                                // ignoring case.
                                                if (OSVersionInfo.Name.ToUpper() != "WINDOWS 8")
                                                {
                                                         Output += "Current Bits Per Pixel: " + StringFunctions.FormatObjectString(info, "CurrentBitsPerPixel", "Unknown") + "<br>\n";
                                                         Output += "Current Horizontal Resolution: " + StringFunctions.FormatObjectString(info, "CurrentHorizontalResolution", "Unknown") + "<br>\n";
                                                         Output += "Current Vertical Resolution: " + StringFunctions.FormatObjectString(info, "CurrentVerticalResolution", "Unknown") + "<br>\n";
                                                         Output += "Current Refresh Rate (Hz): " + StringFunctions.FormatObjectString(info, "CurrentRefreshRate", "Unknown") + "<br>\n";
                                                         Output += "Minimum Refresh Rate (Hz): " + StringFunctions.FormatObjectString(info, "MinRefreshRate", "Unknown") + "<br>\n";
                                                         Output += "Maximum Refresh Rate (Hz): " + StringFunctions.FormatObjectString(info, "MaxRefreshRate", "Unknown") + "<br>\n";
                                                }

                                                try
                                                {
                                                         // A null DriverDate throws on ToString and is
                                                         // reported as not available.
                                                         Output += "Driver Date: " + DateFormats.GetFormattedDate(info["DriverDate"].ToString()) + "<br>\n";
                                                }
                                                catch
                                                {
                                                         Output += "Driver Date: No data available<br>\n";
                                                }

                                                Output += "Driver Version: " + StringFunctions.FormatObjectString(info, "DriverVersion", "Unknown") + "<br>\n";
                                                Output += "Inf File Name: " + StringFunctions.FormatObjectString(info, "InfFileName", "Unknown") + "<br>\n";
                                                Output += "Inf Section: " + StringFunctions.FormatObjectString(info, "InfSection", "Unknown") + "<br>\n";

                                                try
                                                {
                                                         output = info["InstalledDisplayDrivers"].ToString();

                                                         // The comma-separated driver list gets a space after
                                                         // each comma. For example, "a.dll,b.dll" becomes
                                                         // "a.dll, b.dll".
                                                         if (output != "") Output += "Installed Display Drivers: " + info["InstalledDisplayDrivers"].ToString().Replace(",", ", ") + "<br>\n";
                                                         else Output += "Installed Display Drivers: No data available<br>\n";
                                                }
                                                catch
                                                {
                                                         Output += "Installed Display Drivers: No data available<br>\n";
                                                }
                                      }

                             }
                             catch
                             {
                                      Output = "No data available<br>\n";
                             }

                             return Output;
                   }

          }


          /// <summary>
          /// Performs operations on drives
          /// </summary>
          internal sealed class DriveDetails
          {

                   /// <summary>
                   /// Retrieves all available drives and returns some common data
                   /// </summary>
                   /// <returns>Drive Details</returns>
                   public static String GetDriveDetails()
                   {
                             // hold the return string
                             String driveDetailInfo = null;

                             // hold some size-related calulcations
                             Double totfreedisk, totUsedDisk, totdisk;

                             // hold the make & model
                             String mm;


                             foreach (DriveInfo DriveInfo in DriveInfo.GetDrives())
                             {
                                      // A failure on one drive keeps the lines already added for
                                      // it and moves on to the next drive. With no drives at all
                                      // the result is null.
                                      try
                                      {
                                                // DriveInfo.Name has the form "C:\", so the first
                                                // character is the drive letter and the first two,
                                                // "C:", match the Win32_LogicalDisk DeviceID format.
                                                driveDetailInfo += "<span style=\"background:#DCDCDC\"><b>Drive Letter: " + DriveInfo.Name.ToUpper().Substring(0, 1) + "</b></span><br>\n";

                                                // make & model
                                                mm = GetDriveModel(DriveInfo.Name.ToString().ToUpper().Substring(0, 2));
                                                if (mm != "") driveDetailInfo += "Make/Model: " + GetDriveModel(DriveInfo.Name.ToString().ToUpper().Substring(0, 2)) + "<br>\n";
                                                else driveDetailInfo += "Make/Model: Data not available<br>\n";

                                                driveDetailInfo += "Drive Type: " + DriveInfo.DriveType.ToString() + "<br>\n";
                                                driveDetailInfo += "Drive Status: " + (DriveInfo.IsReady ? "Ready" : "<font color=\"#990033\">Not ready or no media present</font>") + "<br>\n";

                                                // inaccessible if there is no media
                                                if (DriveInfo.IsReady)
                                                {
                                                         totdisk                  = DriveInfo.TotalSize;
                                                         totUsedDisk         = DriveInfo.TotalSize - DriveInfo.TotalFreeSpace;
                                                         // This equals TotalFreeSpace, not
                                                         // AvailableFreeSpace, so per-user quotas do not
                                                         // reduce the figure shown.
                                                         totfreedisk         = totdisk - totUsedDisk;
                                                         driveDetailInfo += "Volume Label: " + DriveInfo.VolumeLabel + "<br>\n";
                                                         driveDetailInfo += "Drive Format: " + DriveInfo.DriveFormat + "<br>\n";
                                                         driveDetailInfo += "Total Available Disk Space: " + NumberFormats.FormatBytes(totdisk) + "<br>\n";
                                                         driveDetailInfo += "Used Disk Space: " + NumberFormats.FormatBytes(totUsedDisk) + "<br>\n";
                                                         driveDetailInfo += "Remaining Disk Space: " + NumberFormats.FormatBytes(totfreedisk) + "<br>\n";
                                                }

                                      }
                                      catch
                                      {
                                      }
                             }

                             return driveDetailInfo;
                   }



                   /// <summary>
                   /// Locates the make/model for the given drive letter
                   /// </summary>
                   /// <param name="logicalDiskId">Drive Letter</param>
                   /// <returns>Make and model</returns>
                   private static String GetDriveModel(String logicalDiskId)
                   {
                             // hold the model
                             String model = String.Empty;


                             // This query returns the disk partitions tied to a particular drive letter
                             String QueryStr = "ASSOCIATORS OF {Win32_LogicalDisk.DeviceID='" + logicalDiskId + "'} WHERE AssocClass = Win32_LogicalDiskToPartition";
                             ManagementObjectSearcher Searcher = new ManagementObjectSearcher(QueryStr);


                             // This query returns a model and make, tied to a particular device id
                             ManagementObjectCollection QueryCollection = Searcher.Get();
                             // Two association hops go from the logical disk to its partitions and
                             // then to the physical drive. When several drives turn up, the last
                             // model read is returned, and with none the result is an empty
                             // string.
                             foreach (ManagementBaseObject Result in QueryCollection)
                             {
                                      QueryStr = "ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + Result["DeviceID"] + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition";
                                      Searcher = new ManagementObjectSearcher(QueryStr);


                                      ManagementObjectCollection Collection = Searcher.Get();
                                      foreach (ManagementBaseObject QueryResult in Collection)
                                      {
                                                // A null Model throws here. Exceptions from this
                                                // method are not caught inside it, so the per-drive
                                                // catch in GetDriveDetails receives them.
                                                model = QueryResult["Model"].ToString();
                                      }
                             }

                             return model;
                   }



          }


          /// <summary>
          /// Performs operations on network adapters
          /// </summary>
          internal sealed class NetworkAdapter
          {

                   /// <summary>
                   /// Retrieves all network adapter info from Win32_NetworkAdapter
                   /// </summary>
                   /// <returns>Network adapter info</returns>
                   public static String GetAdapterName()
                   {
                             // store the output
                             String Output = null;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_NetworkAdapter");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      foreach (ManagementObject info in Collection)
                                      {
                                                try
                                                {
                                                         // Adapters without a connection name are headed
                                                         // "Network Connection".
                                                         Output += "<span style=\"background:#DCDCDC\"><b>" + StringFunctions.FormatObjectString(info, "NetConnectionID", "Network Connection") + "</b></span><br>\n";
                                                         Output += "Manufacturer: " + StringFunctions.FormatObjectString(info, "Manufacturer", "Unknown") + "<br>\n";
                                                         Output += "Product Name: " + StringFunctions.FormatObjectString(info, "ProductName", "Unknown") + "<br>\n";
                                                         Output += "Device name: " + StringFunctions.FormatObjectString(info, "ServiceName", "Unknown") + "<br>\n";
                                                         Output += "MAC Address: " + StringFunctions.FormatObjectString(info, "MACAddress", "N/A") + "<br>\n";

                                                         // convert index to uInt32
                                                         Output += "DCHP Enabled: " + NetworkAdapter.IsDHCP((UInt32)info["InterfaceIndex"]) + "<br>\n";

                                                         if ((Boolean)info["NetEnabled"]) Output += "Network Card Status: Enabled<br>\n";
                                                         else Output += "Network Card Status: Disabled<br>\n";
                                                }
                                                catch
                                                {
                                                }

                                      }

                             }
                             catch
                             {
                                      Output = "No data available<br>\n";
                             }

                             // Output is still null only when the query returned no adapters,
                             // because the first line of each adapter cannot throw.
                             if (Output == null) return "No Network Adapters detected.";
                             else return Output;
                   }


                   /// <summary>
                   /// Checks to see if a particular network adapter is using a DHCP server
                   /// </summary>
                   /// <param name="IntIdx">Network adapter index</param>
                   /// <returns>Yes (with the DHCP server address) or No; Unknown if the lookup fails</returns>
                   private static String IsDHCP(UInt32 IntIdx)
                   {
                             String Output = "No";

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query for the specified interface index
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE InterfaceIndex=" + IntIdx);

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      foreach (ManagementObject info in Collection)
                                      {
                                                // When several configurations share the index, the
                                                // last one decides the answer. No matching rows
                                                // leaves "No".
                                                if ((Boolean)info["DHCPEnabled"])
                                                {
                                                         Output = "Yes";
                                                         if (info["DHCPServer"] != null) Output += "<br>DHCP Server IP Address: " + info["DHCPServer"];
                                                         else Output += "<br>DHCP Server IP Address: Unknown";
                                                }
                                                else Output = "No";
                                      }

                             }
                             catch
                             {
                                      // Unlike the other results, the failure text ends in a bare
                                      // newline and has no "<br>".
                                      Output = "Unknown\n";
                             }

                             return Output;
                   }



          }


          /// <summary>
          /// Performs operations on sound devices
          /// </summary>
          internal sealed class SoundDevices
          {

                   /// <summary>
                   /// Retrieves all sound device info from Win32_SoundDevice
                   /// </summary>
                   /// <returns>Sound device info</returns>
                   public static String GetSoundDevices()
                   {
                             // store the output
                             String Output = null;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_SoundDevice");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      foreach (ManagementObject info in Collection)
                                      {
                                                Output += "<span style=\"background:#DCDCDC\"><b>Manufacturer: " + StringFunctions.FormatObjectString(info, "Manufacturer", "Unknown") + "</b></span><br>\n";
                                                Output += "Product Name: " + StringFunctions.FormatObjectString(info, "ProductName", "Unknown") + "<br>\n";
                                      }

                             }
                             catch
                             {
                                      Output = "No data available<br>\n";
                             }


                             // Null here means the query returned no devices. A failure gives "No
                             // data available" instead.
                             if (Output == null) return "No Sound Card detected";
                             else return Output;
                   }


          }


          /// <summary>
          /// Performs operations on USB controllers
          /// </summary>
          internal sealed class USBControllers
          {

                   /// <summary>
                   /// Retrieves USB controller info from Win32_USBController
                   /// </summary>
                   /// <returns>USB controller info</returns>
                   public static String GetUSBControllers()
                   {
                             // store the output
                             String Output = null;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_USBController");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      foreach (ManagementObject info in Collection)
                                      {
                                                Output += "<span style=\"background:#DCDCDC\"><b>Manufacturer: " + StringFunctions.FormatObjectString(info, "Manufacturer", "Unknown") + "</b></span><br>\n";
                                                Output += "Product Name: " + StringFunctions.FormatObjectString(info, "Name", "Unknown") + "<br>\n";
                                      }

                             }
                             catch
                             {
                                      Output = "No data available<br>\n";
                             }


                             // With no controllers this returns null rather than a message.
                             return Output;
                   }
          }


          /// <summary>
          /// Performs operations on AntiVirus, AntiSpyware, and Firewall products
          /// </summary>
          internal sealed class Security
          {

                   /// <summary>
                   /// Performs lookup of AntiVirus information
                   /// </summary>
                   /// <returns>AntiVirus information</returns>
                   public static String GetSecurityDetails()
                   {
                             return GetDetails(1);
                   }




                   /// <summary>
                   /// Option 1 queries antivirus, 2 antispyware and 3 firewall products. Any other
                   /// option leaves Query null, so the WQL text is "SELECT * FROM ", the search
                   /// throws, and the catch returns "No data available".
                   /// </summary>
                   private static String GetDetails(Int32 Option)
                   {
                             // store the output
                             String Output = null;

                             // holds the namespace used for the lookup
                             String Namespace = null;

                             // holds the query
                             String Query = null;

                             // holds the product type shown to the user
                             String strMessage = null;

                             // counter for products
                             Int32 counter = 0;


                             // determine the namespace node
                             Boolean IsWindowsXP;
                             // An exact, case-insensitive match on "WINDOWS XP" selects
                             // root\SecurityCenter and the XP property names below. Every other
                             // name uses root\SecurityCenter2.
                             if (OSVersionInfo.Name.ToUpper() == "WINDOWS XP") IsWindowsXP = true;
                             else IsWindowsXP = false;


                             // vista and win7 and win8 all use root\SecurityCenter2
                             // xp uses root\SecurityCenter
                             if (IsWindowsXP) Namespace = @"root\SecurityCenter";
                             else Namespace = @"root\SecurityCenter2";



                             switch (Option)
                             {
                                      case 1:
                                                Query = "AntiVirusProduct";
                                                strMessage = "Antivirus";
                                                break;
                                      case 2:
                                                Query = "AntiSpywareProduct";
                                                strMessage = "Antispyware";
                                                break;
                                      case 3:
                                                Query = "FirewallProduct";
                                                strMessage = "Firewall";
                                                break;
                             }


                             ManagementObjectSearcher Searcher;


                             try
                             {
                                      Searcher = new ManagementObjectSearcher(Namespace, "SELECT * FROM " + Query);
                                      foreach (ManagementObject instance in Searcher.Get())
                                      {

                                                try
                                                {
                                                         if (IsWindowsXP)
                                                         {

                                                                   Output += "Product: " + StringFunctions.FormatObjectString(instance, "displayName", "Unknown") + "<br>";

                                                                   switch (Option)
                                                                   {
                                                                             case 1:
                                                                                      Output += "On Access Scanning Enabled: " + ((Boolean)instance["onAccessScanningEnabled"] ? "Yes" : "No") + "<br>";
                                                                                      break;
                                                                             case 3:
                                                                                      Output += "Enabled: " + ((Boolean)instance["enabled"] ? "Yes" : "No") + "<br>";
                                                                                      break;
                                                                   }

                                                                   // Firewall products (option 3) get no up-to-date
                                                                   // line. Antispyware (option 2) gets no scanning or
                                                                   // enabled line.
                                                                   if (Option != 3) Output += "Up To Date: " + ((Boolean)instance["productUptoDate"] ? "Yes" : "No") + "<br>";

                                                                   Output += "Version Number: " + StringFunctions.FormatObjectString(instance, "versionNumber", "Unknown") + "<br>";
                                                                   counter++;
                                                         }

                                                         else
                                                         {
                                                                   // Outside XP, a product is listed only when its
                                                                   // signed executable still exists on disk. A null
                                                                   // path throws on ToString and the product is skipped
                                                                   // without being counted.
                                                                   if (System.IO.File.Exists(instance["pathToSignedProductExe"].ToString()))
                                                                   {
                                                                             Output += StringFunctions.FormatObjectString(instance, "displayName", "Unknown") + "<br>";
                                                                             counter++;
                                                                   }
                                                         }
                                                }

                                                catch { }

                                      }

                                      if (counter > 0)
                                      {
                                                // The XP note is added only when at least one
                                                // product was counted. With none counted, only the
                                                // "No ... detected." line is shown.
                                                if (IsWindowsXP) Output += "<b><i>Note: Some of the listed antivirus products may be old software which was not properly uninstalled. <font size=\"1\"><a href=\"http://support.microsoft.com/kb/980867\" target=\"_blank\">(?)</a></font></b></i><br>";
                                      }
                                      else Output += "No " + strMessage + " detected.";

                             }
                             catch
                             {
                                      // A failure in the search discards any product lines already
                                      // built and returns only this message.
                                      return "No data available<br>\n";
                             }


                             return Output;
                   }


                   /// <summary>
                   /// Searches for a service in the registry
                   /// </summary>
                   /// <param name="Product">The registry service name</param>
                   /// <returns>True if a service with this display name exists</returns>
                   public static Boolean SearchForServiceInRegistry(String Product)
                   {
                             // search this service key
                             String ServiceKey = "SYSTEM\\CurrentControlSet\\services";

                             // open the local machine subkey for services
                             Microsoft.Win32.RegistryKey lmKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(ServiceKey);


                             // for each service listed there . . .
                             foreach (string svcKey in lmKey.GetSubKeyNames())
                             {
                                      // A service key that cannot be read is skipped. A null
                                      // Product also throws on Equals here and is caught, so it
                                      // always gives false.
                                      try
                                      {
                                                // open the key
                                                Microsoft.Win32.RegistryKey curkey = lmKey.OpenSubKey(svcKey);


                                                // grab the display name
                                                String displayName = curkey.GetValue("DisplayName") as string;
                                                curkey.Close();


                                                // if it is what we are looking for, return true
                                                if (Product.Equals(displayName, StringComparison.OrdinalIgnoreCase)) { lmKey.Close(); return true; }
                                      }
                                      catch { }
                             }

                             // does not exist
                             lmKey.Close();
                             return false;
                   }


          }


          /// <summary>
          /// Performs operations on monitors
          /// </summary>
          internal sealed class Monitor
          {

                   /// <summary>
                   /// Retrieves all monitors from Win32_DesktopMonitor
                   /// </summary>
                   /// <returns>Monitor details</returns>
                   public static String GetMonitor()
                   {
                             // store the output
                             String Output = null;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_DesktopMonitor");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      String width, height;

                                      foreach (ManagementObject info in Collection)
                                      {
                                                Output += "<span style=\"background:#DCDCDC\"><b>Device ID: " + StringFunctions.FormatObjectString(info, "DeviceID", "Unknown") + "</b></span><br>\n";
                                                Output += "Manufacturer: " + StringFunctions.FormatObjectString(info, "MonitorManufacturer", "Unknown") + "<br>\n";
                                                Output += "Model: " + StringFunctions.FormatObjectString(info, "Name", "Unknown") + "<br>\n";

                                                width = StringFunctions.FormatObjectString(info, "ScreenWidth", "Unknown");
                                                height = StringFunctions.FormatObjectString(info, "ScreenHeight", "Unknown");
                                                // A resolution is shown only when both width and
                                                // height are known. For example, "1920 X 1080".
                                                if (width == "Unknown" || height == "Unknown") Output += "Resolution: Unknown<br>\n";
                                                else Output += "Resolution: " + width + " X " + height + "<br>\n";
                                      }

                             }
                             catch
                             {
                                      Output = "No data available<br>\n";
                             }

                             return Output;

                   }
          }


          /// <summary>
          /// Performs operations on printers
          /// </summary>
          internal sealed class Printers
          {

                   /// <summary>
                   /// Retrieves all printers from Win32_Printer
                   /// </summary>
                   /// <returns>Printer details</returns>
                   public static String GetPrinters()
                   {
                             // store the output
                             String Output = null;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_Printer");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      foreach (ManagementObject info in Collection)
                                      {
                                                Output += "<span style=\"background:#DCDCDC\"><b>Make / Model: " + StringFunctions.FormatObjectString(info, "Name", "Unknown") + "</b></span><br>\n";
                                                // A null Default or Shared value throws out of the
                                                // loop into the outer catch, which replaces the
                                                // whole printer list with "No data available".
                                                Output += "Default Printer: " + ((Boolean)info["Default"] ? "Yes" : "No") + "<br>\n";
                                                Output += "Horizontal Resolution: " + StringFunctions.FormatObjectString(info, "HorizontalResolution", "Unknown") + "<br>\n";
                                                Output += "Vertical Resolution: " + StringFunctions.FormatObjectString(info, "VerticalResolution", "Unknown") + "<br>\n";
                                                Output += "Shared: " + ((Boolean)info["Shared"] ? "Yes" : "No") + "<br>\n";
                                      }

                             }
                             catch
                             {
                                      Output = "No data available<br>\n";
                             }

                             return Output;

                   }
          }


          /// <summary>
          /// Performs operations on user accounts
          /// </summary>
          internal sealed class Accounts
          {

                   /// <summary>
                   /// Retrieves all devices having user account info from Win32_UserAccount
                   /// </summary>
                   /// <returns>User account info</returns>
                   public static String GetUserAccountDetails()
                   {
                             // store the output
                             String Output = null;


                             // holds account description
                             String AccountDescription = null;


                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");

                             try
                             {
                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_UserAccount");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();

                                      uint ACode;

                                      foreach (ManagementObject info in Collection)
                                      {

                                                try
                                                {
                                                         // AccountType is parsed through its string form. A
                                                         // null value throws on ToString and drops this
                                                         // account from the output.
                                                         ACode = (uint)System.Convert.ToInt32(info["AccountType"].ToString());
                                                         switch (ACode)
                                                         {
                                                                   case 0x100:
                                                                             AccountDescription = "Local user account for users who have a primary account in another domain. This account provides user access to this domain only not to any domain that trusts this domain.";
                                                                             break;
                                                                   case 0x200:
                                                                             AccountDescription = "Default account type that represents a typical user.";
                                                                             break;
                                                                   case 0x800:
                                                                             AccountDescription = "Account for a system domain that trusts other domains.";
                                                                             break;
                                                                   case 0x1000:
                                                                             AccountDescription = "Computer account for a computer system running Windows 2000 or Windows NT that is a member of this domain.";
                                                                             break;
                                                                   case 0x2000:
                                                                             AccountDescription = "Account for a system backup domain controller that is a member of this domain.";
                                                                             break;
                                                                   // Any code not listed above is shown as
                                                                   // "Undetermined." instead of failing.
                                                                   default:
                                                                             AccountDescription = "Undetermined.";
                                                                             break;
                                                         }

                                                         Output += "<span style=\"background:#DCDCDC\"><b>Account Name: " + StringFunctions.FormatObjectString(info, "Name", "Unknown") + "</b></span><br>\n";
                                                         Output += "Full Name: " + StringFunctions.FormatObjectString(info, "FullName", "Not Specified") + "<br>\n";
                                                         Output += "Description: " + AccountDescription + "<br>\n";
                                                         Output += "Caption: " + StringFunctions.FormatObjectString(info, "Caption", "Unknown") + "<br>\n";
                                                         Output += "Domain: " + StringFunctions.FormatObjectString(info, "Domain", "N/A") + "<br>\n";

                                                         // These casts throw on a null value. The per-account
                                                         // catch keeps the lines already added for this
                                                         // account and moves on, so an entry can end after
                                                         // "Domain".
                                                         Output += "Local Account: " + ((Boolean)info["LocalAccount"] ? "Yes" : "No") + "<br>\n";
                                                         Output += "Account Disabled: " + ((Boolean)info["Disabled"] ? "Yes" : "No") + "<br>\n";
                                                         Output += "Account Locked: " + ((Boolean)info["Lockout"] ? "Yes" : "No") + "<br>\n";
                                                         Output += "Password Required: " + ((Boolean)info["PasswordRequired"] ? "Yes" : "No") + "<br>\n";
                                                         Output += "Password Expires: " + ((Boolean)info["PasswordExpires"] ? "Yes" : "No") + "<br>\n";
                                                         Output += "Password Changeable: " + ((Boolean)info["PasswordChangeable"] ? "Yes" : "No") + "<br>\n";
                                                }
                                                catch
                                                {

                                                }

                                      }

                             }
                             catch
                             {
                                      Output = "No data available<br>\n";
                             }

                             return Output;

                   }




                   /// <summary>
                   /// Gets all useraccount names stored on this device. Vista and up only.
                   /// Does not work for Administrator, and will not list users with no home directory.
                   /// </summary>
                   /// <param name="includeCurrentUser">If true, the current user will be added to the list</param>
                   /// <param name="listUnusedAccounts">If the current account has never been used, it can be excluded from the list</param>
                   /// <returns>Returns the list of names. Names will be in path format,
                   /// like C:\Users\Username, unless the call to Vista/Win7 fails.  In that case,
                   /// all possible names are returned after passing them to
                   /// convertFromUserNameToPathFormat to mimic path format as best as possible.</returns>
                   public static String [] GetUserAccountNames(Boolean includeCurrentUser, Boolean listUnusedAccounts)
                   {
                             // hold names as we find them
                             List<String> Names = new List<String>();



                             // locates names by Vista/Win7 methods
                             String AccountName, FullName, UserPath, SID;

                             // establish the scope (defaults to local root anyway)
                             ManagementScope Scope = new ManagementScope(@"\\.\ROOT\cimv2");


                             try
                             {

                                      // create the query
                                      ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_UserAccount");

                                      ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Query);
                                      ManagementObjectCollection Collection = Searcher.Get();


                                      // add the current user
                                      if (includeCurrentUser) Names.Add(WindowsIdentity.GetCurrent().Name);


                                      foreach (ManagementObject info in Collection)
                                      {
                                                try
                                                {
                                                         // An account is skipped as soon as any of Name,
                                                         // Caption, SID or profile path is missing. A null
                                                         // ErrMsg makes FormatObjectString return null for a
                                                         // missing field.
                                                         AccountName   = StringFunctions.FormatObjectString(info, "Name", null);
                                                         if (AccountName == null) continue; // skip


                                                         FullName      = StringFunctions.FormatObjectString(info, "Caption", null);
                                                         if (FullName == null) continue; // skip


                                                         SID           = StringFunctions.FormatObjectString(info, "SID", null);
                                                         if (SID == null) continue; // skip


                                                         UserPath      = Utilities.getUserPathFromSID(SID);
                                                         if (UserPath == null) continue; // skip


                                                         // We want to skip the current user if the account has never been used. Useful for most calls.
                                                         if (Environment.UserDomainName + "\\" + Environment.UserName == FullName) continue; // skip - account has never been used



                                                         Names.Add(UserPath);
                                                }
                                                catch
                                                {

                                                }

                                      }
                             }
                             catch
                             {
                             }

                             // Any failure in the query returns what was gathered so far, and that
                             // may be an empty array.
                             return Names.ToArray();
                   }



                   /// <summary>
                   /// Converts the names we get off of Vista systems into a path format similar to the ones used for XP
                   /// </summary>
                   /// <param name="userName">The Vista/Win7 name to convert to XP-type path format</param>
                   /// <returns>A converted username</returns>
                   public static String convertUserNameToPathFormat(String userName)
                   {

                             // handle empty strings - we just can't work with them
                             if (userName.Length == 0) return "";

                             // get the last \ in this user's username. reverse the order of the items we are getting
                             // back to create blah.blah hierarchy. for failure, just return the userName as is, so we
                             // can still use it
                             Int32 lastSlashIndex = userName.LastIndexOf('\\');
                             // No backslash, or a backslash as the last character, returns the
                             // name unchanged rather than building an empty part.
                             if (lastSlashIndex == -1 || lastSlashIndex + 1 == userName.Length) return userName;


                             // build the full string and return it to the caller
                             return userName.Substring(lastSlashIndex + 1) + "." + userName.Substring(0, lastSlashIndex);

                   }
          }



          /// <summary>
          /// Helpers for turning WMI values and line arrays into display text.
          /// </summary>
          internal sealed class StringFunctions
          {

                   /// <summary>
                   /// Formats a management object string
                   /// </summary>
                   /// <param name="m">Current management class</param>
                   /// <param name="FieldName">The field to format</param>
                   /// <param name="ErrMsg">What to return if the field is empty or could not be found</param>
                   /// <returns>The info the user will see</returns>
                   public static String FormatObjectString(ManagementObject m, String FieldName, String ErrMsg)
                   {
                             String Output;

                             try
                             {
                                      // A missing property throws ManagementException, and a null
                                      // property throws on ToString. Both cases fall back to
                                      // ErrMsg.
                                      Output = m[FieldName].ToString().Trim();
                             }
                             catch
                             {
                                      Output = ErrMsg;
                             }

                             // Whitespace-only values trim to "" and also get ErrMsg. A null
                             // ErrMsg therefore gives null, which GetUserAccountNames uses to
                             // detect and skip missing fields.
                             if (Output == "") return ErrMsg;
                             else return Output;
                   }




                   /// <summary>
                   /// Removes blank lines from an array
                   /// </summary>
                   /// <param name="inArray">Array as passed & returned</param>
                   /// <returns>The number of non-blank lines in the array</returns>
                   public static Int32 RemoveBlankLinesFromArray(ref String [] inArray)
                   {
                             // create an arraylist from inArray to use .deleteat()
                             ArrayList arrayList = new ArrayList();
                             // Copied into an ArrayList so that elements can be removed while
                             // scanning. The caller's array is replaced only at the end.
                             arrayList.AddRange(inArray);

                             // temporarily store current line's content
                             String rowData;


                             // check every line
                             for (Int32 i = 0; i < arrayList.Count; i++)
                             {
                                      rowData = arrayList [i] as String;

                                      // if this line is blank, remove it
                                      if (rowData == null || rowData == "")
                                      {
                                                // ArrayList.Remove drops the first element equal to
                                                // rowData. Every blank before index i has already
                                                // been removed, so that first match is the element
                                                // at i. Decrementing i makes the loop check the
                                                // element that just moved into that slot.
                                                arrayList.Remove(rowData);
                                                i--;
                                      }


                             }


                             // store the updated array and return our List count
                             inArray = arrayList.ToArray(typeof(String)) as String [];
                             // Null and empty entries are both removed, and whitespace-only lines
                             // are kept. For example, {"a", "", null, "b"} becomes {"a", "b"} and
                             // 2 is returned.
                             return arrayList.Count;
                   }




                   /// <summary>
                   /// Removes a file operation row from an array
                   /// </summary>
                   /// <param name="inArray">Array as passed & returned</param>
                   /// <param name="index">The row (index) of the array to delete</param>
                   public static void RemoveRowFromArray(ref FileOperations [] inArray, Int32 index)
                   {
                             // create an arraylist from inArray to use .deleteat()
                             ArrayList arrayList = new ArrayList();
                             arrayList.AddRange(inArray);

                             // delete the current line
                             arrayList.RemoveAt(index);

                             // store the updated array in place of the existing array
                             FileOperations [] tempArray = new FileOperations[arrayList.Count];
                             arrayList.CopyTo(tempArray);
                             inArray = tempArray;
                   }





                   /// <summary>
                   /// Converts blank lines from an array to the "DN" (Do Nothing) value
                   /// </summary>
                   /// <param name="inArray">Array as passed & returned</param>
                   /// <returns>The number of converted lines in the array</returns>
                   public static Int32 ConvertBlankLinesFromArray(ref String [] inArray)
                   {
                             // create an arraylist from inArray to use .deleteat()
                             ArrayList arrayList = new ArrayList();
                             arrayList.AddRange(inArray);

                             // temporarily store current line's content
                             String rowData;


                             // check every line that has a following line
                             for (Int32 i = 0; i < arrayList.Count - 1; i++)
                             {
                                      // This looks one line ahead. When the next line is blank,
                                      // the current line gets the "DN" prefix and the blank is
                                      // removed. For example, {"x", "", "y"} becomes {"DNx", "y"}.
                                      // A blank first line has no line before it, so it is never
                                      // absorbed.
                                      rowData = arrayList [i + 1] as String;

                                      // if the next line is blank, remove it
                                      if (rowData == null || rowData == "")
                                      {
                                                // prepend the string
                                                arrayList [i] = "DN" + arrayList [i];

                                                // remove the blank line; the line after it
                                                // moves up and is checked next
                                                arrayList.RemoveAt(i + 1);


                                      }


                             }


                             // store the updated array and return our List count
                             inArray = arrayList.ToArray(typeof(String)) as String [];
                             // Returns the number of lines left after the absorbed blanks are
                             // removed, not the number of lines that got the prefix.
                             return arrayList.Count;
                   }



                   /// <summary>
                   /// Formats a unicode string to ANSI by stripping nulldata.
                   /// Useful when a unicode string is written to a temporary file, read back,
                   /// and passed to byte[] - this would strip null chars that are inserted
                   /// during the read/write process
                   /// </summary>
                   /// <param name="Str">The unicode string to be converted to ANSI</param>
                   /// <returns>An ANSI version of the passed string</returns>
                   public static String UnicodeToANSIString(String Str)
                   {
                             // Unicode string to convert
                             String strToConvert = Str;

                             // Create two different encodings.
                             Encoding ansi   = Encoding.ASCII;
                             // Encoding.ASCII turns every character above 127 into '?', and
                             // characters 0 to 127 come through unchanged. For example, "café"
                             // becomes "caf?". A null Str throws from GetBytes.
                             Encoding unicode = Encoding.Unicode;

                             // Convert the string into a byte[].
                             byte[] unicodeBytes = unicode.GetBytes(strToConvert);

                             // Perform the conversion from one encoding to the other.
                             byte[] ansiBytes = Encoding.Convert(unicode, ansi, unicodeBytes);

                             // Convert the new byte[] into a char[] and then into a string.
                             char[] ansiChars = new char[ansi.GetCharCount(ansiBytes, 0, ansiBytes.Length)];
                             ansi.GetChars(ansiBytes, 0, ansiBytes.Length, ansiChars, 0);
                             // The ASCII bytes map one to one onto chars, so the result has the
                             // same length as the input.
                             return new string(ansiChars);
                   }



          }

          #endregion
}
