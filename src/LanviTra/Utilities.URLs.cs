using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace LanviTra
{
    internal static partial class Utilities
    {
        /// <summary>
        /// The key words of EvleTor's database (columns Word and Level), as used by the URL risk
        /// analysis. Loaded by populateEvleTorDT.
        /// </summary>
        public static DataTable EvleTorDT;

        /// <summary>
        /// Host name parts that belong to search engines; "search" is the search host of the
        /// portals, as in search.yahoo.com
        /// </summary>
        private static readonly String[] searchEngineNames = { "google", "bing", "search", "duckduckgo", "baidu", "yandex", "ask", "ecosia", "startpage", "dogpile", "qwant" };

        /// <summary>
        /// Host name parts that belong to social media sites
        /// </summary>
        private static readonly String[] socialMediaNames = { "facebook", "fbcdn", "instagram", "twitter", "twimg", "linkedin", "pinterest", "tumblr", "reddit", "myspace", "snapchat", "tiktok", "flickr", "youtube", "vk", "whatsapp" };

        /// <summary>
        /// Checks that the files EvleTor's database needs are beside the program, and tells the
        /// user when they are not
        /// </summary>
        /// <returns>True when one or more files are missing</returns>
        public static Boolean checkForMissingFiles()
        {
            if (File.Exists(PCFGlobals.programDirectory + "System.Data.SQLite.dll") && File.Exists(PCFGlobals.programDirectory + "EvleTor.db")) return false;

            MessageBox.Show("One or more files necessary for the correct operation of EvleTor's database are missing." +
                            "\n\nThis issue can be resolved by re-installing EvleTor. It is not necessary to uninstall " +
                            "EvleTor first.\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's " +
                            "settings.", "EvleTor - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        /// <summary>
        /// Loads the key words of EvleTor's database into EvleTorDT. When the database cannot be
        /// read the table is left empty, so no URL is found to hold a key word.
        /// </summary>
        public static void populateEvleTorDT()
        {
            DataTable dt = new DataTable();

            // Opening a missing database would create an empty file in its place.
            if (File.Exists(PCFGlobals.programDirectory + "EvleTor.db"))
            {
                try
                {
                    using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + PCFGlobals.programDirectory + "EvleTor.db;Version=3;"))
                    {
                        SQLiteDataAdapter adapter = new SQLiteDataAdapter("select * from Words;", connection);
                        adapter.Fill(dt);
                    }
                }
                catch
                {
                    dt = new DataTable();
                }
            }

            EvleTorDT = dt;
        }

        /// <summary>
        /// Tells the user that EvleTor's database could not be read or changed
        /// </summary>
        public static void dbErrorWarningAndProcessing()
        {
            MessageBox.Show("EvleTor was unable to read or change its database.\n\nThis may be due to the database being in use (locked) " +
                            "by another process or application, or to the database being damaged. If the error persists, re-installing " +
                            "EvleTor will restore the database. It is not necessary to uninstall EvleTor first.",
                            "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Rates a URL against the key words of EvleTor's database and its host against the
        /// search engines
        /// </summary>
        /// <param name="page">The full URL</param>
        /// <param name="domain">The URL's host</param>
        /// <returns>0 no key word, 1 a level 1 word, 2 a level 2 word, 3 search related, 4 a level 1
        /// word and search related, 5 a level 2 word and search related</returns>
        public static Int32 checkURLForSuspectWords(String page, String domain)
        {
            Int32 level = 0;

            if (EvleTorDT == null) populateEvleTorDT();

            // Words are kept in lower case, with spaces, which a URL writes as '+' or %20.
            String url = Uri.UnescapeDataString(page.Replace('+', ' ')).ToLower();

            foreach (DataRow row in EvleTorDT.Rows)
            {
                String word = row["Word"].ToString();
                if (word.Length == 0 || !url.Contains(word)) continue;

                // A level 2 word is the highest rating, so the search can stop there.
                if (Convert.ToInt32(row["Level"]) == 2)
                {
                    level = 2;
                    break;
                }
                level = 1;
            }

            if (isSearchEngine(domain)) return level + 3;
            return level;
        }

        /// <summary>
        /// States whether the host belongs to a search engine, as in www.google.co.uk
        /// </summary>
        public static Boolean isSearchEngine(String host)
        {
            return hostHasName(host, searchEngineNames);
        }

        /// <summary>
        /// States whether the host belongs to a social media site, as in www.facebook.com
        /// </summary>
        public static Boolean isSocialMedia(String host)
        {
            return hostHasName(host, socialMediaNames);
        }

        /// <summary>
        /// States whether one of the host's names, other than the top level domain, is one of the
        /// passed names
        /// </summary>
        private static Boolean hostHasName(String host, String[] names)
        {
            if (String.IsNullOrEmpty(host)) return false;

            String[] labels = host.ToLower().Split('.');
            for (Int32 i = 0; i < labels.Length - 1; i++)
            {
                if (Array.IndexOf(names, labels[i]) >= 0) return true;
            }
            return false;
        }

        /// <summary>
        /// States whether the host is a loopback, private or link-local IP address
        /// </summary>
        public static Boolean isLocalIpAddress(String host)
        {
            IPAddress ip;

            // An IPv6 host keeps its brackets in a URL, as in [::1].
            if (String.IsNullOrEmpty(host) || !IPAddress.TryParse(host.Trim('[', ']'), out ip)) return false;
            if (IPAddress.IsLoopback(ip)) return true;

            byte[] b = ip.GetAddressBytes();
            if (ip.AddressFamily == AddressFamily.InterNetworkV6) return ip.IsIPv6LinkLocal || ip.IsIPv6SiteLocal || (b[0] & 0xfe) == 0xfc;
            return b[0] == 10 || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168) || (b[0] == 169 && b[1] == 254);
        }

        /// <summary>
        /// States whether the file is an SQLite database, by its header "SQLite format 3"
        /// </summary>
        public static Boolean isSQLite(String fileName)
        {
            byte[] header = new byte[16];
            return getFileHeaderData(fileName, ref header, 0, 16) == 0 && hasSignature(header, 0, "SQLite format 3\0");
        }

        /// <summary>
        /// States whether the text read from a file is binary data: a text file holds no null
        /// characters
        /// </summary>
        public static Boolean isBinary(String contents)
        {
            return contents.IndexOf('\0') >= 0;
        }

        /// <summary>
        /// Writes text as it appears in a URL: spaces, quotes, brackets and characters beyond
        /// ASCII become %xx escapes of their UTF-8 bytes. The hex digits are lower case, as the
        /// text searched is lower-cased.
        /// </summary>
        public static String parseToHTML(String s)
        {
            StringBuilder sb = new StringBuilder();

            foreach (byte b in Encoding.UTF8.GetBytes(s))
            {
                if (b > 32 && b < 127 && "\"<>{}|^`".IndexOf((Char)b) < 0) sb.Append((Char)b);
                else sb.Append('%').Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
