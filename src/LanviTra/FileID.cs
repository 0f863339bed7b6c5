using System;

namespace LanviTra
{
    /// <summary>
    /// Identifies Adobe documents (PDF, FDF and AI) by their content and by their extension
    /// </summary>
    public class FileID
    {
        /// <summary>
        /// The type found by content: "PDF", "FDF", "AI", or "PDF, FDF or AI" when the content
        /// fits all three and the extension names none of them; null when none was found
        /// </summary>
        public String Extension;

        /// <summary>
        /// The name of the type found, by content or else by extension
        /// </summary>
        public String Product;

        /// <summary>
        /// True when the type was found by content
        /// </summary>
        public Boolean fbyAnalysis;

        /// <summary>
        /// The file's extension (upper case, without the dot) when it is one of these types',
        /// otherwise null
        /// </summary>
        public String sExtension;

        /// <summary>
        /// Looks for the type of a file. PDF, FDF and Illustrator files all start with "%PDF",
        /// so the extension tells them apart; an FDF file may also start with "%FDF".
        /// </summary>
        /// <param name="fqfn">The file, or the stream as "file:stream"</param>
        /// <param name="header">The file's first 32 bytes, or null to read them</param>
        /// <param name="fADS">True when fqfn names an alternate data stream</param>
        /// <returns>True when the type was found by content or by extension</returns>
        public Boolean IsFileIdentifiable(String fqfn, byte[] header, Boolean fADS)
        {
            Extension = null;
            Product = null;
            fbyAnalysis = false;
            sExtension = null;

            String ext = Utilities.upperExtension(fADS ? fqfn.Substring(fqfn.LastIndexOf(':') + 1) : fqfn);
            if (ext == "PDF" || ext == "FDF" || ext == "AI")
            {
                sExtension = ext;
            }

            if (header == null)
            {
                header = new byte[32];
                if (Utilities.readFileStart(fqfn, fADS, header) < 4) header = null;
            }

            if (Utilities.hasSignature(header, 0, "%PDF"))
            {
                Extension = sExtension ?? "PDF, FDF or AI";
            }
            else if (Utilities.hasSignature(header, 0, "%FDF"))
            {
                Extension = "FDF";
            }
            fbyAnalysis = Extension != null;

            switch (Extension ?? sExtension)
            {
                case "PDF":
                    Product = "Adobe Portable Document Format (PDF)";
                    break;
                case "FDF":
                    Product = "Adobe Forms Document Format (FDF)";
                    break;
                case "AI":
                    Product = "Adobe Illustrator (AI)";
                    break;
                case "PDF, FDF or AI":
                    Product = "Adobe PDF, FDF or AI";
                    break;
            }

            return fbyAnalysis || sExtension != null;
        }
    }
}
