using System;
using System.IO;

namespace LanviTra
{
    internal static partial class Utilities
    {
        public static Boolean checkForMissingFiles() { throw new NotImplementedException(); }
        public static void populateEvleTorDT() { throw new NotImplementedException(); }
        public static void dbErrorWarningAndProcessing() { throw new NotImplementedException(); }
        public static Int32 checkURLForSuspectWords(String page, String domain) { throw new NotImplementedException(); }
        public static Boolean isSearchEngine(String host) { throw new NotImplementedException(); }
        public static Boolean isSocialMedia(String host) { throw new NotImplementedException(); }
        public static Boolean isLocalIpAddress(String host) { throw new NotImplementedException(); }
        public static Boolean isSQLite(String fileName) { throw new NotImplementedException(); }
        public static Boolean isBinary(String contents) { throw new NotImplementedException(); }
        public static String parseToHTML(String s) { throw new NotImplementedException(); }
    }
}
