// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux, answering from this machine's own facts. This file answers the network adapter classes
// from /sys/class/net, NetworkInterface, /proc/net/if_inet6 and the DHCP clients' lease files.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Row = System.Collections.Generic.Dictionary<System.String, System.Object>;

namespace System.Management
{
    /// <summary>
    /// Win32_NetworkAdapter and Win32_NetworkAdapterConfiguration: one of each for every
    /// interface in /sys/class/net, keyed by its interface index.
    /// </summary>
    internal static class Network
    {
        internal static List<Row> Adapters()
        {
            List<Row> rows = new List<Row>();
            foreach (String name in Facts.Entries("/sys/class/net"))
            {
                String dir = "/sys/class/net/" + name;
                Object index = Facts.UInt32Of(Facts.Read(dir + "/ifindex"));
                if (index == null) continue;
                UInt64? flags = Facts.Hex(Facts.Read(dir + "/flags"));
                UInt64? speed = Facts.Number(Facts.Read(dir + "/speed"));   // Mb/s; -1 when unknown

                Row r = Facts.NewRow("Win32_NetworkAdapter");
                r["DeviceID"] = index.ToString();
                r["Index"] = index;
                // Index and InterfaceIndex both take the kernel's ifindex here, while Windows
                // numbers the two separately, so code that tells them apart sees the same value in
                // each.
                r["InterfaceIndex"] = index;
                r["NetConnectionID"] = name;
                r["Name"] = ProductName(dir) ?? name;
                r["ProductName"] = ProductName(dir);
                r["Manufacturer"] = Facts.PciName(Facts.Read(dir + "/device/vendor"), null);
                r["ServiceName"] = Facts.KeyValue(dir + "/device/uevent", "DRIVER");
                r["MACAddress"] = MacAddress(dir);
                r["PhysicalAdapter"] = Directory.Exists(dir + "/device");
                r["NetEnabled"] = flags.HasValue ? (Object)((flags.Value & 1) != 0) : null;   // IFF_UP
                r["Speed"] = speed * 1000000;
                rows.Add(r);
            }
            rows.Sort((a, b) => ((UInt32)a["Index"]).CompareTo((UInt32)b["Index"]));
            return rows;
        }

        private static String ProductName(String dir)
        {
            return Facts.PciName(Facts.Read(dir + "/device/vendor"), Facts.Read(dir + "/device/device"));
        }

        /// <summary>
        /// The hardware address as WMI writes it ("00:1A:2B:3C:4D:5E"); null for none.
        /// </summary>
        private static String MacAddress(String dir)
        {
            String address = Facts.Read(dir + "/address");
            if (address == null || address.Replace(":", "").Trim('0').Length == 0) return null;
            return address.ToUpperInvariant();
        }


        internal static List<Row> Configurations()
        {
            Dictionary<String, NetworkInterface> interfaces = new Dictionary<String, NetworkInterface>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()) interfaces[nic.Name] = nic;

            List<Row> rows = new List<Row>();
            foreach (Row adapter in Adapters())
            {
                String name = (String)adapter["NetConnectionID"];
                List<String> addresses = new List<String>(), subnets = new List<String>(), gateways = new List<String>(), dns = new List<String>();
                NetworkInterface nic;
                if (interfaces.TryGetValue(name, out nic))
                {
                    IPInterfaceProperties ip = nic.GetIPProperties();
                    foreach (UnicastIPAddressInformation unicast in ip.UnicastAddresses)
                    {
                        addresses.Add(Plain(unicast.Address));
                        subnets.Add(unicast.Address.AddressFamily == AddressFamily.InterNetwork ? unicast.IPv4Mask.ToString() : Ipv6Prefix(name, unicast.Address));
                    }
                    foreach (GatewayIPAddressInformation gateway in ip.GatewayAddresses) gateways.Add(Plain(gateway.Address));
                    foreach (IPAddress server in ip.DnsAddresses) dns.Add(Plain(server));
                }

                String dhcpServer;
                Boolean dhcp = Lease(name, (UInt32)adapter["InterfaceIndex"], addresses, out dhcpServer);

                Row r = Facts.NewRow("Win32_NetworkAdapterConfiguration");
                r["Index"] = adapter["Index"];
                r["InterfaceIndex"] = adapter["InterfaceIndex"];
                r["Description"] = adapter["Name"];
                r["ServiceName"] = adapter["ServiceName"];
                r["MACAddress"] = adapter["MACAddress"];
                r["IPEnabled"] = addresses.Count > 0;
                r["IPAddress"] = addresses.Count > 0 ? addresses.ToArray() : null;
                r["IPSubnet"] = addresses.Count > 0 ? subnets.ToArray() : null;
                r["DefaultIPGateway"] = gateways.Count > 0 ? gateways.ToArray() : null;
                r["DNSServerSearchOrder"] = dns.Count > 0 ? dns.ToArray() : null;
                // True only while a dhclient, systemd-networkd or NetworkManager lease names an
                // address still on the interface. Windows reports whether the adapter is set up
                // for DHCP, so an interface set for DHCP but without a current lease reads false
                // here.
                r["DHCPEnabled"] = dhcp;
                r["DHCPServer"] = dhcpServer;
                rows.Add(r);
            }
            return rows;
        }

        // An address without its %scope, as WMI writes it.
        private static String Plain(IPAddress address)
        {
            return address.ToString().Split('%')[0];
        }

        /// <summary>
        /// The prefix length of an IPv6 address from /proc/net/if_inet6, as WMI writes it ("64").
        /// </summary>
        private static String Ipv6Prefix(String name, IPAddress address)
        {
            String hex = BitConverter.ToString(address.GetAddressBytes()).Replace("-", "").ToLowerInvariant();
            foreach (String line in Facts.Lines("/proc/net/if_inet6"))
            {
                String[] fields = line.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // The third column of /proc/net/if_inet6 is the prefix length in hex, so "40"
                // gives "64". Without a matching line the subnet entry is null, where Windows
                // always gives a length.
                if (fields.Length >= 6 && fields[0] == hex && fields[5] == name) return Facts.Hex(fields[2]).ToString();
            }
            return null;
        }

        /// <summary>
        /// Whether the interface holds an address it leased by DHCP, and from which server:
        /// the lease files of systemd-networkd, NetworkManager and dhclient, counted only while
        /// the leased address is still on the interface.
        /// </summary>
        private static Boolean Lease(String name, UInt32 index, List<String> addresses, out String server)
        {
            server = null;

            // systemd-networkd and NetworkManager's own client: KEY=value files
            List<String> keyFiles = new List<String>();
            keyFiles.Add("/run/systemd/netif/leases/" + index.ToString(CultureInfo.InvariantCulture));
            foreach (String file in Facts.Entries("/var/lib/NetworkManager"))
            {
                if (file.StartsWith("internal-") && file.EndsWith("-" + name + ".lease")) keyFiles.Add("/var/lib/NetworkManager/" + file);
            }
            foreach (String file in keyFiles)
            {
                String address = Facts.KeyValue(file, "ADDRESS");
                if (address != null && addresses.Contains(address))
                {
                    server = Facts.KeyValue(file, "SERVER_ADDRESS");
                    return true;
                }
            }

            // dhclient: lease { interface "eth0"; fixed-address ...; option dhcp-server-identifier ...; }
            List<String> leaseFiles = new List<String>();
            foreach (String folder in new String[] { "/var/lib/dhcp", "/var/lib/dhclient", "/var/lib/NetworkManager" })
            {
                foreach (String file in Facts.Entries(folder))
                {
                    if (file.StartsWith("dhclient") && (file.EndsWith(".leases") || file.EndsWith(".lease"))) leaseFiles.Add(folder + "/" + file);
                }
            }
            Boolean found = false;
            foreach (String file in leaseFiles)
            {
                foreach (Match lease in Regex.Matches(Facts.Read(file) ?? "", @"lease\s*\{(?<body>[^}]*)\}"))
                {
                    String body = lease.Groups["body"].Value;
                    Match iface = Regex.Match(body, @"interface\s+""(?<v>[^""]+)""");
                    Match address = Regex.Match(body, @"fixed-address\s+(?<v>[^;\s]+)");
                    if (!iface.Success || iface.Groups["v"].Value != name || !address.Success || !addresses.Contains(address.Groups["v"].Value)) continue;

                    // the last lease in a file is the newest
                    Match identifier = Regex.Match(body, @"dhcp-server-identifier\s+(?<v>[^;\s]+)");
                    server = identifier.Success ? identifier.Groups["v"].Value : null;
                    found = true;
                }
            }
            return found;
        }
    }
}
