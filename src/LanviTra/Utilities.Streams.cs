using System;
using System.IO;

namespace LanviTra
{
    internal static partial class Utilities
    {
        public static Int32 countADS(String fqfn) { throw new NotImplementedException(); }
        public static Boolean copyADSFile(String source, String dest, Int64 size) { throw new NotImplementedException(); }
        public static Boolean isNTFSDrive(String driveLetter) { throw new NotImplementedException(); }
    }
}
