// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux, answering from this machine's own facts. This file reads the WQL the program sends and
// hands each class to the provider that answers it:
//   SELECT * FROM Class [WHERE Prop = value [AND Prop = value ...]]   (also SELECT a, b FROM ...)
//   ASSOCIATORS OF {Class.Key='value'} [WHERE AssocClass = X [ResultClass = Y]]

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Row = System.Collections.Generic.Dictionary<System.String, System.Object>;

namespace System.Management
{
    /// <summary>
    /// One "Prop = value" test of a WHERE clause.
    /// </summary>
    internal sealed class Condition
    {
        internal String Property;
        internal Boolean Equal;
        internal String Value;
    }


    /// <summary>
    /// Parses and runs WQL.
    /// </summary>
    internal static class Wmi
    {
        internal const String DefaultNamespace = @"root\cimv2";

        private const String Value = @"'(?:[^'\\]|\\.)*'|""(?:[^""\\]|\\.)*""|[^\s'""{}]+";

        private static readonly Regex Select = new Regex(
            @"^\s*SELECT\s+(?<props>\*|\w+(?:\s*,\s*\w+)*)\s+FROM\s+(?<class>\w+)(?:\s+WHERE\s+(?<where>.*?))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex Associators = new Regex(
            @"^\s*ASSOCIATORS\s+OF\s+\{\s*(?<class>\w+)\.(?<key>\w+)\s*=\s*(?<value>" + Value + @")\s*\}(?:\s+WHERE(?<where>(?:\s+\w+\s*=\s*\w+)+))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex Test = new Regex(
            @"\G\s*(?<prop>\w+)\s*(?<op>=|<>|!=)\s*(?<value>" + Value + @")(?:\s+(?<and>AND)\s+|\s*$)",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex AssocTest = new Regex(@"(?<key>\w+)\s*=\s*(?<value>\w+)");

        /// <summary>
        /// The classes answered, by namespace and class name. A provider gets the WHERE tests so
        /// that one which cannot list all its instances (CIM_DataFile) can look up the one asked
        /// for; every answer is filtered by the tests again afterwards.
        /// </summary>
        private static readonly Dictionary<String, Func<List<Condition>, List<Row>>> Classes = new Dictionary<String, Func<List<Condition>, List<Row>>>(StringComparer.OrdinalIgnoreCase)
        {
            { @"root\cimv2:Win32_ComputerSystem",                w => Hardware.ComputerSystem() },
            { @"root\cimv2:Win32_BaseBoard",                     w => Hardware.BaseBoard() },
            { @"root\cimv2:Win32_BIOS",                          w => Hardware.Bios() },
            { @"root\cimv2:Win32_Processor",                     w => Hardware.Processors() },
            { @"root\cimv2:Win32_PhysicalMemory",                w => Hardware.PhysicalMemory() },
            { @"root\cimv2:Win32_VideoController",               w => Hardware.VideoControllers() },
            { @"root\cimv2:Win32_DesktopMonitor",                w => Hardware.DesktopMonitors() },
            { @"root\cimv2:Win32_SoundDevice",                   w => Hardware.SoundDevices() },
            { @"root\cimv2:Win32_USBController",                 w => Hardware.UsbControllers() },
            { @"root\cimv2:Win32_LogicalDisk",                   w => Storage.LogicalDisks() },
            { @"root\cimv2:Win32_DiskPartition",                 w => Storage.DiskPartitions() },
            { @"root\cimv2:Win32_DiskDrive",                     w => Storage.DiskDrives() },
            { @"root\cimv2:Win32_NetworkAdapter",                w => Network.Adapters() },
            { @"root\cimv2:Win32_NetworkAdapterConfiguration",   w => Network.Configurations() },
            { @"root\cimv2:Win32_OperatingSystem",               w => Software.OperatingSystem() },
            { @"root\cimv2:Win32_Printer",                       w => Software.Printers() },
            { @"root\cimv2:CIM_DataFile",                        w => Software.DataFiles(w) },
            { @"root\cimv2:Win32_UserAccount",                   w => Accounts.UserAccounts() },
            { @"root\cimv2:Win32_UserProfile",                   w => Accounts.UserProfiles() },
            // Windows Security Center has no Linux counterpart: these classes have no instances.
            { @"root\SecurityCenter2:AntiVirusProduct",          w => new List<Row>() },
            { @"root\SecurityCenter2:AntiSpywareProduct",        w => new List<Row>() },
            { @"root\SecurityCenter2:FirewallProduct",           w => new List<Row>() },
            { @"root\SecurityCenter:AntiVirusProduct",           w => new List<Row>() },
            { @"root\SecurityCenter:AntiSpywareProduct",         w => new List<Row>() },
            { @"root\SecurityCenter:FirewallProduct",            w => new List<Row>() },
        };

        /// <summary>
        /// The associations answered, by source class and association class, each giving the
        /// objects associated with the source object whose key has the given value.
        /// </summary>
        private static readonly Dictionary<String, Func<String, List<Row>>> Associations = new Dictionary<String, Func<String, List<Row>>>(StringComparer.OrdinalIgnoreCase)
        {
            { "Win32_LogicalDisk.DeviceID:Win32_LogicalDiskToPartition",     Storage.PartitionsOfLogicalDisk },
            { "Win32_DiskPartition.DeviceID:Win32_DiskDriveToDiskPartition", Storage.DrivesOfPartition },
        };


        /// <summary>
        /// Runs a query in the namespace a scope path names (\\.\ROOT\cimv2, root\cimv2, ...).
        /// </summary>
        internal static List<ManagementBaseObject> Run(String scope, String query)
        {
            String space = Namespace(scope);
            Match m;
            List<Row> rows;

            if ((m = Select.Match(query ?? "")).Success)
            {
                String className = m.Groups["class"].Value;
                Func<List<Condition>, List<Row>> provider;
                if (!Classes.TryGetValue(space + ":" + className, out provider))
                {
                    if (!IsNamespace(space)) throw new ManagementException("Invalid namespace");
                    throw new ManagementException("Invalid class");
                }

                List<Condition> where = m.Groups["where"].Success ? Where(m.Groups["where"].Value) : new List<Condition>();
                rows = Filter(provider(where), where);
                return Wrap(Project(rows, m.Groups["props"].Value));
            }

            if ((m = Associators.Match(query ?? "")).Success)
            {
                if (!IsNamespace(space)) throw new ManagementException("Invalid namespace");

                String source = m.Groups["class"].Value + "." + m.Groups["key"].Value;
                String assocClass = null, resultClass = null;
                foreach (Match t in AssocTest.Matches(m.Groups["where"].Value))
                {
                    if (t.Groups["key"].Value.Equals("AssocClass", StringComparison.OrdinalIgnoreCase)) assocClass = t.Groups["value"].Value;
                    else if (t.Groups["key"].Value.Equals("ResultClass", StringComparison.OrdinalIgnoreCase)) resultClass = t.Groups["value"].Value;
                    else throw new ManagementException("Invalid query");
                }

                rows = new List<Row>();
                foreach (KeyValuePair<String, Func<String, List<Row>>> association in Associations)
                {
                    String[] parts = association.Key.Split(':');
                    if (!parts[0].Equals(source, StringComparison.OrdinalIgnoreCase)) continue;
                    if (assocClass != null && !parts[1].Equals(assocClass, StringComparison.OrdinalIgnoreCase)) continue;
                    rows.AddRange(association.Value(Unquote(m.Groups["value"].Value)));
                }

                if (resultClass != null) rows = rows.FindAll(r => resultClass.Equals((String)r["__CLASS"], StringComparison.OrdinalIgnoreCase));
                return Wrap(rows);
            }

            throw new ManagementException("Invalid query");
        }


        /// <summary>
        /// The namespace part of a scope path, without any \\server\ prefix. Only this machine
        /// is answered.
        /// </summary>
        private static String Namespace(String scope)
        {
            String path = (scope ?? DefaultNamespace).Replace('/', '\\');
            if (path.StartsWith(@"\\"))
            {
                Int32 end = path.IndexOf('\\', 2);
                String server = end < 0 ? path.Substring(2) : path.Substring(2, end - 2);
                if (server != "." && !server.Equals("localhost", StringComparison.OrdinalIgnoreCase) && !server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ManagementException("The RPC server is unavailable");
                }
                path = end < 0 ? "" : path.Substring(end + 1);
            }
            return path.Trim('\\');
        }

        private static Boolean IsNamespace(String space)
        {
            foreach (String key in Classes.Keys)
            {
                if (key.StartsWith(space + ":", StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }


        /// <summary>
        /// Parses "Prop = value AND Prop <> value ...". String values come quoted with ' or ",
        /// with backslash escapes (\\ for one backslash).
        /// </summary>
        private static List<Condition> Where(String text)
        {
            List<Condition> tests = new List<Condition>();
            Int32 at = 0;
            while (true)
            {
                Match m = Test.Match(text, at);
                if (!m.Success) throw new ManagementException("Invalid query");

                Condition c = new Condition();
                c.Property = m.Groups["prop"].Value;
                c.Equal = m.Groups["op"].Value == "=";
                c.Value = Unquote(m.Groups["value"].Value);
                tests.Add(c);

                if (!m.Groups["and"].Success) return tests;
                at = m.Index + m.Length;
            }
        }

        private static String Unquote(String value)
        {
            if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"'))
            {
                return Regex.Replace(value.Substring(1, value.Length - 2), @"\\(.)", "$1", RegexOptions.Singleline);
            }
            return value;
        }


        /// <summary>
        /// Keeps the rows that pass every test. Values compare case-insensitively through their
        /// text, so 4 matches 4 and TRUE matches true; a null value matches nothing.
        /// </summary>
        private static List<Row> Filter(List<Row> rows, List<Condition> tests)
        {
            List<Row> kept = new List<Row>();
            foreach (Row row in rows)
            {
                Boolean pass = true;
                foreach (Condition c in tests)
                {
                    Object value;
                    if (!row.TryGetValue(c.Property, out value)) throw new ManagementException("Invalid query");
                    if (value == null || value is Array) { pass = false; break; }
                    Boolean same = String.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), c.Value, StringComparison.OrdinalIgnoreCase);
                    if (same != c.Equal) { pass = false; break; }
                }
                if (pass) kept.Add(row);
            }
            return kept;
        }


        /// <summary>
        /// Keeps only the selected properties, for SELECT a, b.
        /// </summary>
        private static List<Row> Project(List<Row> rows, String props)
        {
            if (props.Trim() == "*") return rows;

            List<Row> projected = new List<Row>();
            foreach (Row row in rows)
            {
                Row part = new Row(StringComparer.OrdinalIgnoreCase);
                part["__CLASS"] = row["__CLASS"];
                foreach (String name in props.Split(','))
                {
                    Object value;
                    if (!row.TryGetValue(name.Trim(), out value)) throw new ManagementException("Invalid query");
                    part[name.Trim()] = value;
                }
                projected.Add(part);
            }
            return projected;
        }


        private static List<ManagementBaseObject> Wrap(List<Row> rows)
        {
            List<ManagementBaseObject> objects = new List<ManagementBaseObject>();
            foreach (Row row in rows) objects.Add(new ManagementObject(row));
            return objects;
        }
    }
}
