// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux, answering from this machine's own facts. This file answers the disk classes and their
// associations from DriveInfo, /proc/self/mountinfo and /sys/block:
//   Win32_LogicalDisk    a mounted file system as DriveInfo lists it; DeviceID is its mount point
//   Win32_DiskPartition  a block device a file system lives on (a partition such as /dev/sda1,
//                        or a whole disk used without partitions); DeviceID is its /dev path
//   Win32_DiskDrive      a block device with hardware behind it (/sys/block/X/device); DeviceID
//                        is its /dev path

using System;
using System.Collections.Generic;
using System.IO;
using Row = System.Collections.Generic.Dictionary<System.String, System.Object>;

namespace System.Management
{
    /// <summary>
    /// Win32_LogicalDisk, Win32_DiskPartition, Win32_DiskDrive, and the associations
    /// Win32_LogicalDiskToPartition and Win32_DiskDriveToDiskPartition.
    /// </summary>
    internal static class Storage
    {
        internal static List<Row> LogicalDisks()
        {
            List<Row> rows = new List<Row>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                String[] mount = MountOf(drive.Name);
                Boolean ready = drive.IsReady;

                Row r = Facts.NewRow("Win32_LogicalDisk");
                r["DeviceID"] = drive.Name;
                r["Name"] = drive.Name;
                r["DriveType"] = DriveType(drive.DriveType);
                r["FileSystem"] = mount != null ? mount[2] : (ready ? drive.DriveFormat : null);
                r["Size"] = ready ? (Object)(UInt64)drive.TotalSize : null;
                r["FreeSpace"] = ready ? (Object)(UInt64)drive.TotalFreeSpace : null;
                rows.Add(r);
            }
            return rows;
        }

        // WMI's DriveType numbers.
        private static UInt32 DriveType(System.IO.DriveType type)
        {
            switch (type)
            {
                case System.IO.DriveType.NoRootDirectory: return 1;
                case System.IO.DriveType.Removable:       return 2;
                case System.IO.DriveType.Fixed:           return 3;
                case System.IO.DriveType.Network:         return 4;
                case System.IO.DriveType.CDRom:           return 5;
                case System.IO.DriveType.Ram:             return 6;
                default:                                  return 0;
            }
        }

        /// <summary>
        /// The last mount at a mount point (the one in effect), or null.
        /// </summary>
        private static String[] MountOf(String mountPoint)
        {
            String[] found = null;
            String wanted = mountPoint.Length > 1 ? mountPoint.TrimEnd('/') : mountPoint;
            foreach (String[] mount in Facts.Mounts()) if (mount[1] == wanted) found = mount;
            return found;
        }

        /// <summary>
        /// The name in /sys/class/block of the device a mount point's file system is on, found
        /// by its major:minor number; null for file systems on no block device.
        /// </summary>
        private static String BlockOf(String mountPoint)
        {
            String[] mount = MountOf(mountPoint);
            if (mount == null) return null;
            foreach (String block in Facts.Entries("/sys/class/block"))
            {
                if (Facts.Read("/sys/class/block/" + block + "/dev") == mount[0]) return block;
            }
            return null;
        }


        internal static List<Row> DiskPartitions()
        {
            List<String> blocks = new List<String>();
            foreach (String block in Facts.Entries("/sys/class/block"))
            {
                if (File.Exists("/sys/class/block/" + block + "/partition")) blocks.Add(block);
            }
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                String block = BlockOf(drive.Name);
                if (block != null && !blocks.Contains(block)) blocks.Add(block);
            }

            List<Row> rows = new List<Row>();
            foreach (String block in blocks) rows.Add(Partition(block));
            return rows;
        }

        private static Row Partition(String block)
        {
            UInt64? sectors = Facts.Number(Facts.Read("/sys/class/block/" + block + "/size"));

            Row r = Facts.NewRow("Win32_DiskPartition");
            r["DeviceID"] = "/dev/" + block;
            r["Name"] = "/dev/" + block;
            r["Size"] = sectors * 512;
            return r;
        }


        internal static List<Row> DiskDrives()
        {
            List<Row> rows = new List<Row>();
            foreach (String disk in Facts.Entries("/sys/block"))
            {
                String dir = "/sys/block/" + disk;
                if (!Directory.Exists(dir + "/device")) continue;
                UInt64? sectors = Facts.Number(Facts.Read(dir + "/size"));
                String model = Facts.Read(dir + "/device/model");

                Row r = Facts.NewRow("Win32_DiskDrive");
                r["DeviceID"] = "/dev/" + disk;
                r["Model"] = model;
                r["Caption"] = model;
                r["Size"] = sectors * 512;
                rows.Add(r);
            }
            return rows;
        }

        /// <summary>
        /// The disk (in /sys/block) a block device belongs to: itself for a whole disk, the
        /// parent for a partition, the disk under the first device a mapped device rests on.
        /// </summary>
        private static String DiskOf(String block)
        {
            if (Directory.Exists("/sys/block/" + block + "/device")) return block;
            foreach (String disk in Facts.Entries("/sys/block"))
            {
                if (Directory.Exists("/sys/block/" + disk + "/" + block)) return disk;
            }
            String[] slaves = Facts.Entries("/sys/class/block/" + block + "/slaves");
            return slaves.Length > 0 ? DiskOf(slaves[0]) : null;
        }


        /// <summary>
        /// ASSOCIATORS OF {Win32_LogicalDisk.DeviceID='x'} WHERE AssocClass = Win32_LogicalDiskToPartition
        /// </summary>
        internal static List<Row> PartitionsOfLogicalDisk(String deviceId)
        {
            List<Row> rows = new List<Row>();
            foreach (Row disk in LogicalDisks())
            {
                if (!String.Equals((String)disk["DeviceID"], deviceId, StringComparison.OrdinalIgnoreCase)) continue;
                String block = BlockOf((String)disk["DeviceID"]);
                if (block != null) rows.Add(Partition(block));
            }
            return rows;
        }

        /// <summary>
        /// ASSOCIATORS OF {Win32_DiskPartition.DeviceID='x'} WHERE AssocClass = Win32_DiskDriveToDiskPartition
        /// </summary>
        internal static List<Row> DrivesOfPartition(String deviceId)
        {
            List<Row> rows = new List<Row>();
            foreach (Row partition in DiskPartitions())
            {
                if (!String.Equals((String)partition["DeviceID"], deviceId, StringComparison.OrdinalIgnoreCase)) continue;
                String disk = DiskOf(((String)partition["DeviceID"]).Substring("/dev/".Length));
                foreach (Row drive in DiskDrives())
                {
                    if ((String)drive["DeviceID"] == "/dev/" + disk) rows.Add(drive);
                }
            }
            return rows;
        }
    }
}
