// Stand-in for Trinet.Core.IO.Ntfs (NTFS alternate data streams). The real package reads the
// streams through kernel32, which Mono on Linux lacks. Here each stream "name" of a file or folder
// is kept as its extended attribute "user.name" (as ntfs-3g shows NTFS streams on Linux), through
// libc's listxattr/getxattr/removexattr. Written from the calls EvleTor makes
// (fmMain.RebootOperationsAndADS.cs and the ADS view/copy/delete code), with only those members.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Trinet.Core.IO.Ntfs
{
    /// <summary>Alternate data stream access for files and folders.</summary>
    public static class FileSystem
    {
        /// <summary>All streams of the file or folder (its "user." extended attributes).</summary>
        public static IList<AlternateDataStreamInfo> ListAlternateDataStreams(this FileSystemInfo file)
        {
            string path = Xattr.PathOf(file);
            var list = new List<AlternateDataStreamInfo>();
            foreach (string name in Xattr.List(path))
                if (name.StartsWith(Xattr.Prefix, StringComparison.Ordinal) && name.Length > Xattr.Prefix.Length)
                    list.Add(new AlternateDataStreamInfo(file.FullName, path, name.Substring(Xattr.Prefix.Length)));
            return list;
        }

        /// <summary>True when the file or folder has a stream of that name.</summary>
        public static bool AlternateDataStreamExists(this FileSystemInfo file, string streamName)
        {
            return Xattr.Size(Xattr.PathOf(file), Xattr.Prefix + streamName, false) >= 0;
        }

        /// <summary>The named stream; FileNotFoundException when the file or folder has none of that name.</summary>
        public static AlternateDataStreamInfo GetAlternateDataStream(this FileSystemInfo file, string streamName)
        {
            string path = Xattr.PathOf(file);
            if (Xattr.Size(path, Xattr.Prefix + streamName, false) < 0)
                throw new FileNotFoundException("No stream '" + streamName + "' in " + file.FullName, file.FullName + ":" + streamName);
            return new AlternateDataStreamInfo(file.FullName, path, streamName);
        }

        /// <summary>Deletes the named stream; false when there was none of that name.</summary>
        public static bool DeleteAlternateDataStream(this FileSystemInfo file, string streamName)
        {
            return Xattr.Remove(Xattr.PathOf(file), Xattr.Prefix + streamName, false);
        }
    }

    /// <summary>One alternate data stream of a file or folder.</summary>
    public class AlternateDataStreamInfo
    {
        private readonly string hostPath;

        internal AlternateDataStreamInfo(string filePath, string hostPath, string name)
        {
            FilePath = filePath; this.hostPath = hostPath; Name = name;
        }

        /// <summary>Path of the file or folder that holds the stream.</summary>
        public string FilePath { get; private set; }
        /// <summary>Stream name, e.g. "Zone.Identifier".</summary>
        public string Name { get; private set; }
        /// <summary>"file:streamname".</summary>
        public string FullPath { get { return FilePath + ":" + Name; } }
        /// <summary>Size of the stream in bytes.</summary>
        public long Size { get { return Xattr.Size(hostPath, Xattr.Prefix + Name, true); } }

        /// <summary>A read-only stream over the stream's bytes.</summary>
        public Stream OpenRead() { return new MemoryStream(Xattr.Read(hostPath, Xattr.Prefix + Name), false); }
        /// <summary>A reader over the stream's text.</summary>
        public StreamReader OpenText() { return new StreamReader(OpenRead()); }
        /// <summary>Deletes the stream.</summary>
        public void Delete() { Xattr.Remove(hostPath, Xattr.Prefix + Name, true); }
        /// <summary>The full stream path "file:streamname".</summary>
        public override string ToString() { return FullPath; }
    }

    internal static class Xattr
    {
        internal const string Prefix = "user.";
        const int ENOENT = 2, EACCES = 13, ERANGE = 34, ENODATA = 61, ENOTSUP = 95;

        [DllImport("libc", SetLastError = true)] static extern IntPtr listxattr(byte[] path, byte[] list, UIntPtr size);
        [DllImport("libc", SetLastError = true)] static extern IntPtr getxattr(byte[] path, byte[] name, byte[] value, UIntPtr size);
        [DllImport("libc", SetLastError = true)] static extern int removexattr(byte[] path, byte[] name);

        // Windows-style paths ("C:\dir\file", as the code builds them) become "/dir/file", as MONO_IOMAP maps them.
        internal static string PathOf(FileSystemInfo file)
        {
            string p = file.FullName.Replace('\\', '/');
            if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0])) p = p.Substring(2);
            return p;
        }

        static byte[] Z(string s) { return Encoding.UTF8.GetBytes(s + "\0"); }

        static Exception Error(int errno, string path)
        {
            if (errno == ENOENT) return new FileNotFoundException("File not found: " + path, path);
            if (errno == EACCES) return new UnauthorizedAccessException("Access denied: " + path);
            return new IOException("Extended attribute call failed on " + path + " (errno " + errno + ")");
        }

        internal static List<string> List(string path)
        {
            var names = new List<string>();
            byte[] p = Z(path);
            while (true)
            {
                long n = (long)listxattr(p, null, UIntPtr.Zero);
                if (n < 0)
                {
                    int e = Marshal.GetLastWin32Error();
                    if (e == ENOTSUP) return names;   // a file system without extended attributes: no streams
                    throw Error(e, path);
                }
                if (n == 0) return names;
                byte[] buf = new byte[n];
                n = (long)listxattr(p, buf, (UIntPtr)buf.Length);
                if (n < 0)
                {
                    int e = Marshal.GetLastWin32Error();
                    if (e == ERANGE) continue;       // the list grew in between: ask again
                    throw Error(e, path);
                }
                int start = 0;
                for (int i = 0; i < n; i++)
                    if (buf[i] == 0) { if (i > start) names.Add(Encoding.UTF8.GetString(buf, start, i - start)); start = i + 1; }
                return names;
            }
        }

        // Size of the attribute, or -1 when it is missing and throwIfMissing is false.
        internal static long Size(string path, string name, bool throwIfMissing)
        {
            long n = (long)getxattr(Z(path), Z(name), null, UIntPtr.Zero);
            if (n >= 0) return n;
            int e = Marshal.GetLastWin32Error();
            if ((e == ENODATA || e == ENOTSUP) && !throwIfMissing) return -1;
            if (e == ENODATA || e == ENOTSUP) throw new FileNotFoundException("Stream not found: " + path + ":" + name.Substring(Prefix.Length));
            throw Error(e, path);
        }

        internal static byte[] Read(string path, string name)
        {
            byte[] p = Z(path), a = Z(name);
            while (true)
            {
                long size = Size(path, name, true);
                byte[] buf = new byte[size];
                long n = (long)getxattr(p, a, buf, (UIntPtr)buf.Length);
                if (n >= 0)
                {
                    if (n == size) return buf;
                    byte[] cut = new byte[n]; Array.Copy(buf, cut, n); return cut;
                }
                int e = Marshal.GetLastWin32Error();
                if (e == ERANGE) continue;           // the value grew in between: ask again
                if (e == ENODATA) throw new FileNotFoundException("Stream not found: " + path + ":" + name.Substring(Prefix.Length));
                throw Error(e, path);
            }
        }

        internal static bool Remove(string path, string name, bool throwIfMissing)
        {
            if (removexattr(Z(path), Z(name)) == 0) return true;
            int e = Marshal.GetLastWin32Error();
            if ((e == ENODATA || e == ENOTSUP) && !throwIfMissing) return false;
            if (e == ENODATA || e == ENOTSUP) throw new FileNotFoundException("Stream not found: " + path + ":" + name.Substring(Prefix.Length));
            throw Error(e, path);
        }
    }
}
