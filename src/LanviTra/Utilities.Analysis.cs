using System;
using System.IO;

namespace LanviTra
{
    internal static partial class Utilities
    {
        public static Boolean isEncryptedByAnalysis(String fqfn) { throw new NotImplementedException(); }
        public static Boolean isFileCompressed(String fqfn) { throw new NotImplementedException(); }
        public static Int32 isMSOfficeFile(String fqfn, byte[] data) { throw new NotImplementedException(); }
        public static String isMSOfficeFileExtension(String fqfn) { throw new NotImplementedException(); }
        public static Boolean isEXIFDateTimeFormat(String s) { throw new NotImplementedException(); }
        public static String reformatEXIFDateTime(String s) { throw new NotImplementedException(); }
    }
}
