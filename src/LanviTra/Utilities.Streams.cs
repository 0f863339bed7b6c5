using System;
using System.IO;

using Trinet.Core.IO.Ntfs;

namespace LanviTra
{
    internal static partial class Utilities
    {
        /// <summary>
        /// Counts the Alternate Data Streams attached to a file
        /// </summary>
        /// <param name="fqfn">The file</param>
        /// <returns>The number of streams; 0 when they cannot be read</returns>
        public static Int32 countADS(String fqfn)
        {
            try
            {
                return FileSystem.ListAlternateDataStreams(new FileInfo(fqfn)).Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Copies a file, or an Alternate Data Stream named as "file:stream", into an ordinary file.
        /// An existing destination file is replaced.
        /// </summary>
        /// <param name="source">The file, or the stream as "file:stream"</param>
        /// <param name="dest">The file to write</param>
        /// <param name="size">The number of bytes to copy</param>
        /// <returns>False when the source could not be read or the destination not written</returns>
        public static Boolean copyADSFile(String source, String dest, Int64 size)
        {
            // "C:\dir\file" has its only colon after the drive letter; a later colon starts the
            // stream name, as in "C:\dir\file:Zone.Identifier".
            try
            {
                using (Stream input = openFileOrStream(source, source.LastIndexOf(':') > 1))
                using (FileStream output = new FileStream(dest, FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[65536];
                    long left = size;
                    int read;
                    while (left > 0 && (read = input.Read(buffer, 0, (int)Math.Min(buffer.Length, left))) > 0)
                    {
                        output.Write(buffer, 0, read);
                        left -= read;
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// States whether a drive's file system keeps Alternate Data Streams
        /// </summary>
        /// <param name="driveLetter">The drive, e.g. "C"</param>
        /// <returns>True for NTFS; also for ext, which keeps the streams as user extended attributes</returns>
        public static Boolean isNTFSDrive(String driveLetter)
        {
            try
            {
                String format = new DriveInfo(driveLetter).DriveFormat;
                return format == "NTFS" || format == "ext";
            }
            catch
            {
                // The drive does not exist or is not ready.
                return false;
            }
        }
    }
}
