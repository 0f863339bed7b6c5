using System;

namespace LanviTra
{
    /// <summary>
    /// Tells whether a file, or an alternate data stream, is a program or a script
    /// </summary>
    public class Executables
    {
        /// <summary>
        /// True when the last IsFileExecutable found the executable by its content
        /// </summary>
        public Boolean fbyAnalysis;

        /// <summary>
        /// The extension (upper case, without the dot) when the last IsFileExecutable found the
        /// executable by its extension, otherwise null
        /// </summary>
        public String sExtension;

        // The extensions of the Program and Scripts items of Find File By Type
        private static readonly String[] programExtensions = { "EXE", "COM", "PIF", "SCR", "BIN" };
        private static readonly String[] scriptExtensions = { "BAT", "CMD", "VB", "VBE", "VBS", "VBSCRIPT", "WS", "WSF" };

        /// <summary>
        /// Checks whether a file may be executed. By content, a program is a file with the "MZ"
        /// header of DOS and Windows executables (EXE, DLL, SCR, ...). By extension, a script is a
        /// file with a script extension whose header is plain text.
        /// </summary>
        /// <param name="fqfn">The file, or the stream as "file:stream"</param>
        /// <param name="fADS">True when fqfn names an alternate data stream</param>
        /// <param name="fBinaryByExtension">With fPrograms, a file with a program extension whose
        /// header is not plain text also counts (COM and BIN programs have no header of their own)</param>
        /// <param name="fScripts">Look for scripts; an "MZ" file with a script extension counts too</param>
        /// <param name="fPrograms">Look for programs</param>
        /// <returns>True when the file may be executed; fbyAnalysis and sExtension tell how it was found</returns>
        public Boolean IsFileExecutable(String fqfn, Boolean fADS, Boolean fBinaryByExtension, Boolean fScripts, Boolean fPrograms)
        {
            fbyAnalysis = false;
            sExtension = null;

            // The extension of the stream's own name, for a stream
            String ext = Utilities.upperExtension(fADS ? fqfn.Substring(fqfn.LastIndexOf(':') + 1) : fqfn);
            Boolean isScript = Array.IndexOf(scriptExtensions, ext) >= 0;

            byte[] header = new byte[32];
            Int32 count = Utilities.readFileStart(fqfn, fADS, header);
            if (count <= 0)
            {
                return false;
            }

            if (count >= 2 && Utilities.hasSignature(header, 0, "MZ") && (fPrograms || (fScripts && isScript)))
            {
                fbyAnalysis = true;
                return true;
            }

            if ((fScripts && isScript && isPlainText(header, count)) ||
                (fPrograms && fBinaryByExtension && Array.IndexOf(programExtensions, ext) >= 0 && !isPlainText(header, count)))
            {
                sExtension = ext;
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the bytes are text: printable characters, tabs, line breaks, or bytes of the
        /// upper half (ANSI and UTF-8 characters)
        /// </summary>
        private static Boolean isPlainText(byte[] data, Int32 count)
        {
            for (Int32 i = 0; i < count; i++)
            {
                if (data[i] < 0x20 && data[i] != '\t' && data[i] != '\n' && data[i] != '\r' && data[i] != '\f') return false;
                if (data[i] == 0x7F) return false;
            }
            return true;
        }
    }
}
