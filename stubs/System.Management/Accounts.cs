// Stand-in for the Windows WMI assembly System.Management, for running EvleTor under Mono on
// Linux, answering from this machine's own facts. This file answers Win32_UserAccount and
// Win32_UserProfile from /etc/passwd, /etc/shadow and /etc/login.defs.

using System;
using System.Collections.Generic;
using System.IO;
using Row = System.Collections.Generic.Dictionary<System.String, System.Object>;

namespace System.Management
{
    /// <summary>
    /// Win32_UserAccount and Win32_UserProfile. Each user's SID is S-1-5-21-a-b-c-uid, with
    /// a-b-c from /etc/machine-id (see Facts.Sid), the same in both classes.
    /// </summary>
    internal static class Accounts
    {
        /// <summary>
        /// Every user of /etc/passwd, as a local account of this machine. The password and lock
        /// facts come from /etc/shadow, and are null where it cannot be read.
        /// </summary>
        internal static List<Row> UserAccounts()
        {
            Dictionary<String, String[]> shadow = Facts.Shadow();
            Int64 today = (Int64)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalDays;

            List<Row> rows = new List<Row>();
            foreach (String[] user in Facts.Passwd())
            {
                String name = user[0], uid = user[2], shell = user[6];
                String[] secret;
                shadow.TryGetValue(name, out secret);

                // shadow: name:password:lastchange:min:max:warn:inactive:expire:reserved (days since 1970)
                Boolean noLogin = shell.EndsWith("/nologin") || shell.EndsWith("/false");
                Boolean expired = secret != null && Days(secret[7]) != null && Days(secret[7]) <= today;
                Object disabled = noLogin || expired ? (Object)true : (secret != null ? (Object)false : null);

                Row r = Facts.NewRow("Win32_UserAccount");
                r["Name"] = name;
                r["FullName"] = user[4].Split(',')[0];
                r["Domain"] = Environment.MachineName;
                r["Caption"] = Environment.MachineName + "\\" + name;
                r["Description"] = null;
                r["SID"] = Facts.Sid(uid);
                r["SIDType"] = (Byte)1;
                r["AccountType"] = (UInt32)512;
                r["LocalAccount"] = true;
                r["Disabled"] = disabled;
                r["Status"] = disabled == null ? null : ((Boolean)disabled ? "Degraded" : "OK");
                r["Lockout"] = secret == null ? null : (Object)secret[1].StartsWith("!");
                r["PasswordRequired"] = secret == null ? null : (Object)(secret[1].Length > 0);
                r["PasswordExpires"] = secret == null ? null : (Object)(Days(secret[4]) != null && Days(secret[4]) < 99999);
                r["PasswordChangeable"] = secret == null ? null : (Object)(Days(secret[3]) == null || Days(secret[2]) == null || Days(secret[2]) + Days(secret[3]) <= today);
                rows.Add(r);
            }
            return rows;
        }

        private static Int64? Days(String field)
        {
            Int64 days;
            return Int64.TryParse(field, out days) ? (Int64?)days : null;
        }


        /// <summary>
        /// The users whose home folder exists, that folder being the profile. Special marks the
        /// system accounts: uids other than root's below UID_MIN of /etc/login.defs.
        /// </summary>
        internal static List<Row> UserProfiles()
        {
            Int64 uidMin = 1000;
            foreach (String line in Facts.Lines("/etc/login.defs"))
            {
                String[] fields = line.Split(new Char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                Int64 value;
                if (fields.Length >= 2 && fields[0] == "UID_MIN" && Int64.TryParse(fields[1], out value)) uidMin = value;
            }

            List<Row> rows = new List<Row>();
            foreach (String[] user in Facts.Passwd())
            {
                String home = user[5];
                Int64 uid;
                if (home.Length == 0 || !Directory.Exists(home) || !Int64.TryParse(user[2], out uid)) continue;

                Row r = Facts.NewRow("Win32_UserProfile");
                r["SID"] = Facts.Sid(user[2]);
                r["LocalPath"] = home;
                r["Special"] = uid != 0 && uid < uidMin;
                rows.Add(r);
            }
            return rows;
        }
    }
}
