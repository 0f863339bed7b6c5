/*
 * Decides once, when the class is first used, whether the current process is one of a fixed set of
 * development environments, and exposes the answer through the read-only DesignMode flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms.Design;

namespace Be.Windows.Forms
{
    internal static class Util
    {

        static readonly bool _designMode = false;

        public static bool DesignMode
        {
            get
            {
                return _designMode;
            }
        }

        static Util()
        {
            var designProcesses = new List<string>
			{
				"devenv",
				"vcsexpress",
				"vbexpress",
				"vcexpress",
				"sharpdevelop"
			};

            var process = Process.GetCurrentProcess();
            try
            {
                // Lowercased so the match works against the all-lowercase list.
                var name = process.ProcessName.ToLower();
                _designMode = designProcesses.Contains(name);
            }
            finally
            {
                process.Dispose();
            }
        }
    }
}
