using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LanviTra
{
    /// <summary>
    /// Values and Windows functions shared by the whole program
    /// </summary>
    internal static class PCFGlobals
    {
        /// <summary>
        /// The folder of the program, ending with a path separator
        /// </summary>
        public static readonly String programDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;

        /// <summary>
        /// The help file beside the program, whose topic ids the forms open
        /// </summary>
        public static readonly String helpPath = programDirectory + "EvleTor.chm";

        /// <summary>
        /// The copyright line at the foot of every report
        /// </summary>
        public static readonly String htmlCopyrightMessage = "Copyright &copy; " + DateTime.Now.Year + " EvleTor. All rights reserved.";

        /// <summary>
        /// A directory, in WIN32_FIND_DATA.dwFileAttributes
        /// </summary>
        public const UInt32 FILE_ATTRIBUTE_DIRECTORY = 0x10;

        /// <summary>
        /// A file found by FindFirstFile or FindNextFile
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct WIN32_FIND_DATA
        {
            public UInt32 dwFileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
            public UInt32 nFileSizeHigh;
            public UInt32 nFileSizeLow;
            public UInt32 dwReserved0;
            public UInt32 dwReserved1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public String cFileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public String cAlternateFileName;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr FindFirstFile(String lpFileName, out WIN32_FIND_DATA lpFindFileData);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern Boolean FindNextFile(IntPtr hFindFile, out WIN32_FIND_DATA lpFindFileData);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern Boolean FindClose(IntPtr hFindFile);

        [DllImport("advapi32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern Boolean FileEncryptionStatus(String lpFileName, out UInt32 lpStatus);

        [DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern Boolean SetDefaultPrinter(String Name);
    }
}
