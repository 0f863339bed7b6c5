using System;
using System.Diagnostics;
using System.IO;

namespace LanviTra
{
    /// <summary>
    /// One pending file rename operation (a pair of lines of the PendingFileRenameOperations
    /// registry value) and what is known of its file or folder
    /// </summary>
    public class FileOperations
    {
        /// <summary>
        /// 1 delete, 2 rename in place, 3 move
        /// </summary>
        public Int32 Operation;

        public Boolean isOverwrite;
        public Boolean isFile;
        public Boolean isFolder;

        /// <summary>
        /// The source no longer exists
        /// </summary>
        public Boolean isObsolete;

        public String CurrentFileName;
        public String CurrentPath;
        public String fqfnSource;
        public String fqfnDest;
        public String NewFileName;
        public String DestinationFolder;

        public FileVersionInfo VersionInfo;
        public FileInfo fInfo;

        // Folder times and attributes, as text
        public String FolderM;
        public String FolderA;
        public String FolderC;
        public String FolderAttributes;
    }
}
