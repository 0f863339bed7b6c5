using System;
using System.IO;

namespace LanviTra
{
    internal static partial class Utilities
    {
        public static Int32 getFileHeaderData(String fqfn, ref byte[] header, Int32 offset, Int32 size) { throw new NotImplementedException(); }
        public static Boolean getFileFooterData(String fqfn, ref byte[] footer, Int32 size) { throw new NotImplementedException(); }
        public static String isImageFile(byte[] header, byte[] footer, String fqfn) { throw new NotImplementedException(); }
        public static String isImageFileExtension(String fqfn, Boolean flag) { throw new NotImplementedException(); }
        public static String isVideoFile(byte[] header) { throw new NotImplementedException(); }
        public static String isVideoFileExtention(String fqfn) { throw new NotImplementedException(); }
        public static String isEncryptedFile(byte[] header) { throw new NotImplementedException(); }
        public static String isEncryptedFileExtension(String fqfn, Boolean flag) { throw new NotImplementedException(); }
        public static String isZipFile(byte[] header) { throw new NotImplementedException(); }
        public static String GetZipExtensionFromFqfn(String fqfn) { throw new NotImplementedException(); }
        public static Boolean IsRegFile(String fqfn, byte[] header, Boolean flag) { throw new NotImplementedException(); }
        public static String isMSOfficeFileFFBT(String fqfn) { throw new NotImplementedException(); }
        public static String isMSOfficeFileExtensionFFBT(String fqfn) { throw new NotImplementedException(); }
        public static Boolean isFileExtensionValid(String fqfn, Int32 kind) { throw new NotImplementedException(); }
    }

    public class FileID
    {
        public String Extension;
        public String Product;
        public Boolean fbyAnalysis;
        public String sExtension;

        public Boolean IsFileIdentifiable(String fqfn, byte[] header, Boolean flag) { throw new NotImplementedException(); }
    }

    public class Executables
    {
        public Boolean byAnalysis;
        public Boolean fbyAnalysis;
        public String sExtension;

        public Boolean IsFileExecutable(String fqfn, Boolean a, Boolean b, Boolean c, Boolean d) { throw new NotImplementedException(); }
    }
}
