/*
 * Decides whether one file belongs in the lvFFBT results for the file types ticked on the fmFFBT
 * form, and flags rows whose extension disagrees with the detected content. CheckForFFBTmatch
 * walks six checked list boxes in a fixed order: other, executable, encryption, movies, images,
 * compression. For each ticked entry it either compares only the file's extension (when
 * cbSearchByExt is checked) or inspects the content through LanviTra helpers fed with a 32-byte
 * header and, for images, an 18-byte footer. A match appends a row through addItemToLv. In content
 * mode, a row whose extension does not fit is coloured and counted in mismatchCountFFBT. Entries
 * are recognised by their exact caption text, so list captions and the strings compared here must
 * stay identical.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web;
using Microsoft.Win32;
using LanviTra;
using EvleTor.Properties;
using System.Data.SQLite;
using WMPLib;

namespace EvleTor
{
    public partial class fmMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Takes a full file path and may add several rows, because the six category loops run one
        /// after another regardless of earlier matches. Inside a loop, break ends only that
        /// category, and continue moves to the next ticked entry of the same list. Every colouring
        /// step reads lvFFBT.Items[Count - 1], so it relies on addItemToLv having just appended the
        /// row as the last item.
        /// </summary>
        private void CheckForFFBTmatch(string fqfn)
        {
            // File name with no directory, passed to addItemToLv as the row's first value.
            string shortName;
            // Upper-cased extension without its dot, used both for extension matching and for
            // mismatch checks in content mode.
            string ext;
            string dir;
            // Receives the type code from the Office helpers. It is compared against MDB, XLS,
            // PPT, PUB, DOC and, in extension mode only, ASD.
            string officeType;
            // 32 = File Header
            byte[] headerData32 = new byte[32];
            // 18 = File Footer
            byte[] footerData = new byte[18];

            // Example: for C:\docs\Report.Pdf this yields shortName "Report.Pdf", ext "PDF" and
            // dir "C:\docs".
            shortName = Path.GetFileName(fqfn);
            // A name without any extension gives "", which each extension-mode branch treats as a
            // reason to leave its loop. For a.tar.gz only the last part survives, giving "GZ".
            ext = Path.GetExtension(fqfn).Replace(".", "").ToUpper();
            dir = Path.GetDirectoryName(fqfn);

            // CheckedItems yields only the ticked entries, in list order. Each entry's ToString()
            // is the caption matched below, so the first ticked entry that matches and breaks
            // decides the row.
            foreach (var cbo in fmFFBT.clbOther.CheckedItems)
            {
                // Computed once per entry so that the extension and content branches share the
                // same five-caption test. A new Office caption must be added here as well as in
                // both match tables below.
                bool isOfficeItem = cbo.ToString() == "Microsoft Access (ACCDB, MDB)" ||
                                    cbo.ToString() == "Microsoft Excel (XLSX, XLS)" ||
                                    cbo.ToString() == "Microsoft PowerPoint (PPTX, PPT)" ||
                                    cbo.ToString() == "Microsoft Publisher (PUB)" ||
                                    cbo.ToString() == "Microsoft Word (DOCX, DOC, ASD)";

                // Extension mode. Every path through this block ends in break or continue, so the
                // content tests after it run only when the box is unchecked. Rows added here are
                // never coloured and never counted.
                if (fmFFBT.cbSearchByExt.Checked == true)
                {
                    // An empty extension can match no entry, so the whole Other loop ends instead
                    // of trying each remaining entry.
                    if (ext == null || ext == "")
                        break;

                    if (cbo.ToString() == "Adobe (PDF, FDF, AI)")
                    {
                        // Case-insensitive comparison against the three extensions named in the
                        // Adobe caption. Once the file is added, break stops any later ticked
                        // Other entry from adding it again.
                        if (string.Compare(ext, "PDF", true) == 0 || string.Compare(ext, "FDF", true) == 0 || string.Compare(ext, "AI", true) == 0)
                        {
                            addItemToLv(shortName, ext, dir);
                            break;
                        }
                    }

                    if (isOfficeItem)
                    {
                        // In extension mode the Office type comes from
                        // isMSOfficeFileExtensionFFBT. Only the returned code is compared.
                        officeType = LanviTra.Utilities.isMSOfficeFileExtensionFFBT(fqfn);
                        // Each caption is paired with one code. The Word entry alone accepts two
                        // codes, DOC or ASD, whereas the content-mode table below accepts DOC
                        // only.
                        if ((cbo.ToString() == "Microsoft Access (ACCDB, MDB)" && officeType == "MDB") ||
                            (cbo.ToString() == "Microsoft Excel (XLSX, XLS)" && officeType == "XLS") ||
                            (cbo.ToString() == "Microsoft PowerPoint (PPTX, PPT)" && officeType == "PPT") ||
                            (cbo.ToString() == "Microsoft Publisher (PUB)" && officeType == "PUB") ||
                            (cbo.ToString() == "Microsoft Word (DOCX, DOC, ASD)" && (officeType == "DOC" || officeType == "ASD")))
                        {
                            addItemToLv(shortName, ext, dir);
                            break;
                        }
                    }
                    // Skips the content tests for this entry, since extension mode never inspects
                    // content.
                    continue;
                }

                // Content mode for Adobe. IsFileIdentifiable must run first, because the
                // fileID.Extension read on the next line reflects that call.
                if (cbo.ToString() == "Adobe (PDF, FDF, AI)" && fileID.IsFileIdentifiable(fqfn, null, false))
                {
                    // Besides the single extensions, the combined value "PDF, FDF or AI" counts as
                    // a match.
                    if (fileID.Extension == "PDF" || fileID.Extension == "FDF" || fileID.Extension == "PDF, FDF or AI" || fileID.Extension == "AI")
                    {
                        addItemToLv(shortName, ext, dir);
                        // Group code 0 is used for the Adobe check, while the Office groups below
                        // use codes 1 to 5. If the helper rejects the extension, the just-added
                        // row turns red.
                        if (!LanviTra.Utilities.isFileExtensionValid(fqfn, 0))
                        {
                            // Colours the row appended a moment earlier. Any code inserted between
                            // addItemToLv and this index lookup that adds rows would shift which
                            // row gets coloured.
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                            mismatchCountFFBT++;
                        }
                        // A matched Adobe file ends the Other loop whether or not it was flagged.
                        break;
                    }
                }

                // An Adobe entry that did not match falls through to here. isOfficeItem is false
                // for it, so the loop simply advances to the next ticked entry.
                if (isOfficeItem)
                {
                    // Each FFBT setting, when on, excludes files with that extension from Office
                    // detection. Because this is a break, a file such as setup.msi with FFBTMSI on
                    // also skips every later ticked Office entry.
                    if ((Settings.Default.FFBTMSI && ext == "MSI") ||
                        (Settings.Default.FFBTDAT && ext == "DAT") ||
                        (Settings.Default.FFBTKIC && ext == "KIC") ||
                        (Settings.Default.FFBTMSM && ext == "MSM") ||
                        (Settings.Default.FFBTMSP && ext == "MSP"))
                        break;

                    // Content-based classification. The result decides both the match and which
                    // extension group is checked afterwards.
                    officeType = LanviTra.Utilities.isMSOfficeFileFFBT(fqfn);
                    // The file is added only when the detected code equals the code paired with
                    // this caption. For example, a file detected as XLS matches only the Excel
                    // entry.
                    if ((cbo.ToString() == "Microsoft Access (ACCDB, MDB)" && officeType == "MDB") ||
                        (cbo.ToString() == "Microsoft Excel (XLSX, XLS)" && officeType == "XLS") ||
                        (cbo.ToString() == "Microsoft PowerPoint (PPTX, PPT)" && officeType == "PPT") ||
                        (cbo.ToString() == "Microsoft Publisher (PUB)" && officeType == "PUB") ||
                        (cbo.ToString() == "Microsoft Word (DOCX, DOC, ASD)" && officeType == "DOC"))
                    {
                        addItemToLv(shortName, ext, dir);

                        if (officeType == "DOCX" || officeType == "ASD")
                            officeType = "DOC";
                        else if (officeType == "XLSX")
                            officeType = "XLS";
                        else if (officeType == "ACCDB")
                            officeType = "MDB";
                        else if (officeType == "PPTX")
                            officeType = "PPT";

                        // Pairs each type with its group code for isFileExtensionValid: DOC with
                        // 1, MDB with 2, PPT with 3, XLS with 4, PUB with 5. For example, a file
                        // detected as DOC is checked with code 1, and a rejected extension turns
                        // the row red and adds one to the mismatch count.
                        if ((officeType == "DOC" && !LanviTra.Utilities.isFileExtensionValid(fqfn, 1)) ||
                            (officeType == "XLS" && !LanviTra.Utilities.isFileExtensionValid(fqfn, 4)) ||
                            (officeType == "MDB" && !LanviTra.Utilities.isFileExtensionValid(fqfn, 2)) ||
                            (officeType == "PPT" && !LanviTra.Utilities.isFileExtensionValid(fqfn, 3)) ||
                            (officeType == "PUB" && !LanviTra.Utilities.isFileExtensionValid(fqfn, 5)))
                        {
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                            mismatchCountFFBT++;
                        }
                        // The first matching Office entry ends the Other loop.
                        break;
                    }
                }
            }

            // Shared by the Program and Scripts branches. It is reassigned before each read.
            bool result;

            // Unlike the other loops, extension matches here use continue, and the content
            // branches never stop the loop. A file can therefore gain one row for each ticked
            // entry it satisfies, for instance for both Program and Scripts.
            foreach (var cbo in fmFFBT.clbExecutable.CheckedItems)
            {
                // Extension mode. No row in this branch is coloured or counted.
                if (fmFFBT.cbSearchByExt.Checked == true)
                {
                    // An empty extension ends the executable loop for all remaining entries.
                    if (ext == null || ext == "")
                        break;

                    if (cbo.ToString() == "Program (EXE, COM, PIF, SCR, BIN)")
                    {
                        // Matches the five extensions named in the Program caption, ignoring case.
                        if (string.Compare(ext, "EXE", true) == 0 || string.Compare(ext, "COM", true) == 0 || string.Compare(ext, "PIF", true) == 0 || string.Compare(ext, "SCR", true) == 0 || string.Compare(ext, "BIN", true) == 0)
                        {
                            addItemToLv(shortName, ext, dir);
                            // Moves on to the next ticked entry. The extension lists are disjoint,
                            // so a second extension match for the same file cannot occur.
                            continue;
                        }
                    }

                    if (cbo.ToString() == "Scripts (BAT, CMD, VBS, WS, etc)")
                    {
                        // The accepted list is BAT, CMD, VB, VBE, VBS, VBSCRIPT, WS and WSF. It is
                        // longer than the caption shows, which ends in "etc".
                        if (string.Compare(ext, "BAT", true) == 0 || string.Compare(ext, "CMD", true) == 0 || string.Compare(ext, "VB", true) == 0 || string.Compare(ext, "VBE", true) == 0 || string.Compare(ext, "VBS", true) == 0 || string.Compare(ext, "VBSCRIPT", true) == 0 || string.Compare(ext, "WS", true) == 0 || string.Compare(ext, "WSF", true) == 0)
                        {
                            addItemToLv(shortName, ext, dir);
                            continue;
                        }
                    }

                    // Exact, case-sensitive comparison. This still works because ext is already
                    // upper-cased.
                    if (cbo.ToString() == "Registry File (REG)" && ext == "REG")
                    {
                        addItemToLv(shortName, ext, dir);
                    }
                }
                else if (cbo.ToString() == "Program (EXE, COM, PIF, SCR, BIN)")
                {
                    // fbyAnalysis is read from this instance after the call, so each check uses its
                    // own object.
                    var programCheck = new LanviTra.Executables();
                    // The boolean flags select the kind of check that IsFileExecutable performs.
                    // The Scripts branch below passes a different pattern.
                    result = programCheck.IsFileExecutable(fqfn, false, true, false, true);
                    // Only a true result adds a row. fbyAnalysis is then read from the same
                    // instance to choose the colour.
                    if (result)
                    {
                        addItemToLv(shortName, ext, dir);
                        // A DLL found by analysis is marked yellow rather than red. Other program
                        // hits are red only when found by analysis and the extension is none of
                        // EXE, COM, PIF, SCR or BIN. When fbyAnalysis is false the row is never
                        // coloured, whatever the extension.
                        if (programCheck.fbyAnalysis && ext == "DLL")
                        {
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Yellow;
                            mismatchCountFFBT++;
                        }
                        else if (programCheck.fbyAnalysis && ext != "EXE" && ext != "COM" && ext != "PIF" && ext != "SCR" && ext != "BIN")
                        {
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                            mismatchCountFFBT++;
                        }
                    }
                }
                else if (cbo.ToString() == "Scripts (BAT, CMD, VBS, WS, etc)")
                {
                    var scriptCheck = new LanviTra.Executables();
                    // Same call as the program check, with the last two flags swapped, on a fresh
                    // Executables instance.
                    result = scriptCheck.IsFileExecutable(fqfn, false, true, true, false);
                    if (result)
                    {
                        addItemToLv(shortName, ext, dir);
                        // Red only when the script was found by analysis and the extension is none
                        // of the program extensions EXE, COM, PIF, SCR or BIN. For example, an
                        // analysed script named run.txt turns red.
                        if (scriptCheck.fbyAnalysis && ext != "EXE" && ext != "COM" && ext != "PIF" && ext != "SCR" && ext != "BIN")
                        {
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                            mismatchCountFFBT++;
                        }
                    }
                }
                else if (cbo.ToString() == "Registry File (REG)" && LanviTra.Utilities.IsRegFile(fqfn, null, false))
                {
                    // IsRegFile judges the content. The row is added first and may then be
                    // flagged.
                    addItemToLv(shortName, ext, dir);
                    // Any extension other than an exact "REG" marks the row red. For example,
                    // settings.txt holding registry content is flagged.
                    if (ext != "REG")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                }
            }

            // Encryption entries. Each branch that adds a row also breaks, so a file appears at
            // most once in this category.
            foreach (var cbo in fmFFBT.clbEncryption.CheckedItems)
            {
                // Evaluated on every iteration, before the mode check, even though only the
                // extension-mode branch reads the result.
                var encryptResult = LanviTra.Utilities.isEncryptedFileExtension(fqfn, true);

                if (fmFFBT.cbSearchByExt.Checked == true)
                {
                    // An empty extension ends the encryption loop.
                    if (ext == null || ext == "")
                        break;

                    // In extension mode the helper's short code decides the match, not ext itself.
                    // The 1Password and both Secure IT entries have no branch here, so they match
                    // only in content mode.
                    if (cbo.ToString() == "AxCrypt (AXX)" && encryptResult == "AXX")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }

                    if (cbo.ToString() == "Encrypt Files (ENC)" && encryptResult == "ENC")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }

                    if (cbo.ToString() == "Encrypt4Free (AEP)" && encryptResult == "AEP")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }

                    if (cbo.ToString() == "MEO Encryption Software (MEO)" && encryptResult == "MEO")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }

                    if (cbo.ToString() == "Puffer (PUF)" && encryptResult == "PUF")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    // An entry with no extension match moves on without reading any content.
                    continue;
                }

                // A non-zero return from getFileHeaderData is taken as a read failure and ends the
                // encryption loop. The header is re-read into the shared 32-byte buffer on every
                // iteration.
                if (LanviTra.Utilities.getFileHeaderData(fqfn, ref headerData32, 0, 32) != 0)
                    break;

                // Null means no known encryption signature was found. No other entry could then
                // match, so the loop ends.
                var result_Encrypt = LanviTra.Utilities.isEncryptedFile(headerData32);
                if (result_Encrypt == null)
                    break;

                // Detection names differ from the captions. This entry is only added, never
                // flagged, because it has no extension to compare.
                if (cbo.ToString() == "1Password 4 Cloud Keychain" && result_Encrypt == "1Password 4 Cloud Keychain Encrypted Attachment")
                {
                    addItemToLv(shortName, ext, dir);
                    break;
                }

                // The caption "AxCrypt (AXX)" pairs with the detection name "AxCrypt".
                if (cbo.ToString() == "AxCrypt (AXX)" && result_Encrypt == "AxCrypt")
                {
                    addItemToLv(shortName, ext, dir);
                    // For example, an AxCrypt header in secret.bin gives ext "BIN", so the row
                    // turns red and is counted.
                    if (ext != "AXX")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "Encrypt Files (ENC)" && result_Encrypt == "Encrypt Files")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ENC")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // One detection name covers both products listed in the result string. The
                // extension expected is AEP.
                if (cbo.ToString() == "Encrypt4Free (AEP)" && result_Encrypt == "Encrypt4Free or Advanced Encryption Package")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "AEP")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same pattern as above, with the extension MEO expected.
                if (cbo.ToString() == "MEO Encryption Software (MEO)" && result_Encrypt == "MEO Encryption Software")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "MEO")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same pattern, with the extension PUF expected.
                if (cbo.ToString() == "Puffer (PUF)" && result_Encrypt == "Puffer")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "PUF")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The Secure IT entries have no paired extension, so a match adds a plain row.
                if (cbo.ToString() == "Secure IT" && result_Encrypt == "Secure IT")
                {
                    addItemToLv(shortName, ext, dir);
                    break;
                }

                // Self-decrypting variant. It is matched by its own detection name and is likewise
                // never coloured.
                if (cbo.ToString() == "Secure IT-Self Decrypting" && result_Encrypt == "Secure IT-Self Decrypting")
                {
                    addItemToLv(shortName, ext, dir);
                    break;
                }
            }

            // Movie entries. Each matching branch adds one row and breaks, so a file appears at
            // most once here.
            foreach (var cbo in fmFFBT.clbMovies.CheckedItems)
            {
                if (fmFFBT.cbSearchByExt.Checked == true)
                {
                    // An empty extension ends the movie loop.
                    if (ext == null || ext == "")
                        break;

                    // Each caption is paired with its own extension. The combined caption "MPEG,
                    // MPG" accepts either extension.
                    if (cbo.ToString() == "ASF" && ext == "ASF")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "AVI" && ext == "AVI")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "FLV" && ext == "FLV")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "M4V" && ext == "M4V")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "MOV" && ext == "MOV")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "MP4" && ext == "MP4")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "MPEG, MPG" && (ext == "MPEG" || ext == "MPG"))
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "REC" && ext == "REC")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "RM" && ext == "RM")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "SWF" && ext == "SWF")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "WMV" && ext == "WMV")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    // No extension matched this entry, so the next ticked movie entry is tried.
                    continue;
                }

                // The header is re-read for each ticked entry. A failed read ends the movie loop.
                if (LanviTra.Utilities.getFileHeaderData(fqfn, ref headerData32, 0, 32) != 0)
                    break;

                // isVideoFile reads only the 32 header bytes. A null result ends the loop.
                var result_Movies = LanviTra.Utilities.isVideoFile(headerData32);
                if (result_Movies == null)
                    break;

                // WMV and ASF share the detection code "WMV", and either extension avoids a flag.
                // For example, clip.asf detected as WMV is listed but stays uncoloured.
                if (cbo.ToString() == "WMV" && result_Movies == "WMV")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "WMV" && ext != "ASF")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // Single-extension pattern. The row turns red unless ext equals the caption's
                // extension; for example, movie.mp4 with MOV content is flagged.
                if (cbo.ToString() == "MOV" && result_Movies == "MOV")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "MOV")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "M4V" && result_Movies == "M4V")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "M4V")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "MP4" && result_Movies == "MP4")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "MP4")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "SWF" && result_Movies == "SWF")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "SWF")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "REC" && result_Movies == "REC")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "REC")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "RM" && result_Movies == "RM")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "RM")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "FLV" && result_Movies == "FLV")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "FLV")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The detection code for this caption is "MPEG". Both MPEG and MPG count as
                // fitting extensions.
                if (cbo.ToString() == "MPEG, MPG" && result_Movies == "MPEG")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "MPEG" && ext != "MPG")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "AVI" && result_Movies == "AVI")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "AVI")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The ASF entry reuses the "WMV" detection code. Whichever of the two entries is
                // ticked first claims the file.
                if (cbo.ToString() == "ASF" && result_Movies == "WMV")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "WMV" && ext != "ASF")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }
            }

            // Image entries, matched either by extension or by header plus footer content.
            foreach (var cbo in fmFFBT.clbImages.CheckedItems)
            {
                if (fmFFBT.cbSearchByExt.Checked == true)
                {
                    // An empty extension ends the image loop.
                    if (ext == null || ext == "")
                        break;

                    // Combined captions accept each extension they list. For example, BMP or DIB
                    // both match "BMP, DIB".
                    if (cbo.ToString() == "BMP, DIB" && (ext == "BMP" || ext == "DIB"))
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "CUR" && ext == "CUR")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "TGA" && ext == "TGA")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "GIF" && ext == "GIF")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "HDR" && ext == "HDR")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "ICO" && ext == "ICO")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "JPEG, JPG" && (ext == "JPEG" || ext == "JPG"))
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    // The MP4 and REC entries of this list match only here. The content tests
                    // below have no branch for them.
                    if (cbo.ToString() == "MP4" && ext == "MP4")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "PCX" && ext == "PCX")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "REC" && ext == "REC")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "PNG" && ext == "PNG")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "PSD" && ext == "PSD")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "PSP" && ext == "PSP")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "RLE" && ext == "RLE")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    // Both TIFF entries accept TIFF or TIF by name. In extension mode, whichever
                    // of the two is ticked first takes the file, and break skips the other.
                    if (cbo.ToString() == "TIFF (Intel)" && (ext == "TIFF" || ext == "TIF"))
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "TIFF (Mac)" && (ext == "TIFF" || ext == "TIF"))
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    if (cbo.ToString() == "WEBP" && ext == "WEBP")
                    {
                        addItemToLv(shortName, ext, dir);
                        break;
                    }
                    // Moves on to the next ticked image entry after a failed extension comparison.
                    continue;
                }

                // Image checks need both ends of the file. A non-zero header result or a false
                // footer result ends the image loop.
                if (LanviTra.Utilities.getFileHeaderData(fqfn, ref headerData32, 0, 32) != 0 || LanviTra.Utilities.getFileFooterData(fqfn, ref footerData, 18) == false)
                    break;

                // Unlike the other content checks, isImageFile also receives the 18 footer bytes
                // and the path.
                var result_Image = LanviTra.Utilities.isImageFile(headerData32, footerData, fqfn);
                // The ETL exclusion applies only when the FFBTETL setting is on, and it ends the
                // whole image loop after detection has already run.
                if (result_Image == null || (Settings.Default.FFBTETL && ext == "ETL")) // Excluding the ETL file-type (to avoid false-matches)...
                    break;

                // Image mismatches use two colours, and both are counted. Orange is used when
                // isImageFileExtension returns a value for the path, red when it returns null. For
                // example, TGA content in pic.dat turns red if the helper gives null for DAT.
                if (cbo.ToString() == "TGA" && result_Image == "TGA")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "TGA")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same two-colour rule as TGA, with the extension PSP expected.
                if (cbo.ToString() == "PSP" && result_Image == "PSP")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "PSP")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same rule, with the extension HDR expected.
                if (cbo.ToString() == "HDR" && result_Image == "HDR")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "HDR")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // Header and Footer
                if (cbo.ToString() == "PNG" && result_Image == "PNG")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "PNG")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same rule, with the extension ICO expected.
                if (cbo.ToString() == "ICO" && result_Image == "ICO")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ICO")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same rule, with the extension CUR expected.
                if (cbo.ToString() == "CUR" && result_Image == "CUR")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "CUR")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // Header and Footer
                if (cbo.ToString() == "WEBP" && result_Image == "WEBP")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "WEBP")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same rule, with the extension PSD expected.
                if (cbo.ToString() == "PSD" && result_Image == "PSD")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "PSD")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same rule, with the extension GIF expected.
                if (cbo.ToString() == "GIF" && result_Image == "GIF")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "GIF")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // Mac and Intel TIFF are told apart by content. Both accept TIFF or TIF as the
                // extension.
                if (cbo.ToString() == "TIFF (Mac)" && result_Image == "TIFF (Mac)")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "TIFF" && ext != "TIF")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "TIFF (Intel)" && result_Image == "TIFF (Intel)")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "TIFF" && ext != "TIF")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The detection code is "JPEG". Both JPEG and JPG count as fitting extensions.
                if (cbo.ToString() == "JPEG, JPG" && result_Image == "JPEG")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "JPEG" && ext != "JPG")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The same rule, with the extension RLE expected.
                if (cbo.ToString() == "RLE" && result_Image == "RLE")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "RLE")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The detection code "BMP / DIB" differs from the caption "BMP, DIB". Either
                // extension avoids a flag.
                if (cbo.ToString() == "BMP, DIB" && result_Image == "BMP / DIB")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "BMP" && ext != "DIB")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The last image test. If no branch matched, the loop continues with the next
                // ticked entry and re-reads header and footer for it.
                if (cbo.ToString() == "PCX" && result_Image == "PCX")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "PCX")
                    {
                        if (LanviTra.Utilities.isImageFileExtension(fqfn, true) == null)
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        else
                            lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Orange;

                        mismatchCountFFBT++;
                    }
                    break;
                }
            }

            // Archive entries. Extension mode reads archiveExt, while content mode mostly compares
            // the single-part ext.
            foreach (var cbo in fmFFBT.clbCompression.CheckedItems)
            {
                // Path.GetExtension keeps only the text after the last dot, so "a.tar.gz" gives
                // ext "GZ". The archive tests by extension, and the TAR.Z tests by content,
                // therefore use this value, because they compare against compound extensions such
                // as "TAR.GZ", "TAR.BZ2" and "TAR.Z".
                var archiveExt = LanviTra.Utilities.GetZipExtensionFromFqfn(fqfn);
                if (fmFFBT.cbSearchByExt.Checked == true)
                {
                    // An empty archive extension ends the compression loop.
                    if (archiveExt == null || archiveExt == "")
                        break;

                    if (cbo.ToString() == "7-Zip (7z)" && archiveExt == "7Z")
                    {
                        // The row shows the compound extension from archiveExt, not ext.
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    // The BZ2 family accepts BZ2, TAR.BZ2 and TB as archive extensions.
                    if (cbo.ToString() == "BZH (BZ2, TAR.BZ2, TB)" && (archiveExt == "BZ2" || archiveExt == "TAR.BZ2" || archiveExt == "TB"))
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    // The Gzip entry accepts GZ, TGZ and TAR.GZ. For example, backup.tar.gz gives
                    // archiveExt "TAR.GZ" and matches.
                    if (cbo.ToString() == "Gzip (GZ, TGZ, TAR.GZ)" && (archiveExt == "GZ" || archiveExt == "TGZ" || archiveExt == "TAR.GZ"))
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    // Six ZIP-based entries all key on "ZIP" in extension mode. The first one
                    // ticked claims the file and break skips the rest, so the row does not reflect
                    // which ZIP variant it is.
                    if (cbo.ToString() == "PKLite (ZIP)" && archiveExt == "ZIP")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    if (cbo.ToString() == "PKSFX (ZIP)" && archiveExt == "ZIP")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    if (cbo.ToString() == "PKZip, WinZip, Jar (ZIP[X], JAR)" && archiveExt == "ZIP")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    if (cbo.ToString() == "PKZip Empty Archive (ZIP)" && archiveExt == "ZIP")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    if (cbo.ToString() == "PKZip Multivolume Archive (ZIP)" && archiveExt == "ZIP")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    // Both TAR.Z entries match the same compound extension by name. Only content
                    // mode tells LZH from LZW.
                    if (cbo.ToString() == "TAR.Z Using LZH (TAR.Z)" && archiveExt == "TAR.Z")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    if (cbo.ToString() == "TAR.Z Using LZW (TAR.Z)" && archiveExt == "TAR.Z")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }

                    if (cbo.ToString() == "ZLock Pro (ZIP)" && archiveExt == "ZIP")
                    {
                        addItemToLv(shortName, archiveExt, dir);
                        break;
                    }
                    // No archive extension matched this entry, so the next ticked entry is tried.
                    continue;
                }

                // A failed header read ends the compression loop.
                if (LanviTra.Utilities.getFileHeaderData(fqfn, ref headerData32, 0, 32) != 0)
                    break;

                // isZipFile reads only the 32 header bytes and returns a descriptive name, which
                // the branches below compare in full.
                var result_Compression = LanviTra.Utilities.isZipFile(headerData32);
                // A null detection, or a file that isMSOfficeFileFFBT returns a type for, leaves
                // the compression loop, so such files are not listed as archives.
                if (result_Compression == null || LanviTra.Utilities.isMSOfficeFileFFBT(fqfn) != null)
                    break;

                // The TAR.Z entries test archiveExt rather than ext, because ext would hold only
                // "Z". For example, data.tar.z with LZW content is listed and stays uncoloured.
                if (cbo.ToString() == "TAR.Z Using LZW (TAR.Z)" && result_Compression == "TAR.Z Using standard (Lempel-Ziv-Welch) compression")
                {
                    // In content mode the row shows the single-part ext, unlike the extension-mode
                    // rows that show archiveExt.
                    addItemToLv(shortName, ext, dir);
                    if (archiveExt != "TAR.Z")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "TAR.Z Using LZH (TAR.Z)" && result_Compression == "TAR.Z Using LZH (Lempel-Ziv-Huffman) compression")
                {
                    addItemToLv(shortName, ext, dir);
                    if (archiveExt != "TAR.Z")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The ZIP-variant entries from here to PKLite each flag any extension other than
                // ZIP.
                if (cbo.ToString() == "ZLock Pro (ZIP)" && result_Compression == "ZLock Pro")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ZIP")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "PKZip Multivolume Archive (ZIP)" && result_Compression == "PKZip Multivolume archive file")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ZIP")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "PKZip Empty Archive (ZIP)" && result_Compression == "PKZip Empty archive file")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ZIP")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // This entry accepts ZIP, JAR or ZIPX. For example, lib.jar with a ZIP header is
                // listed and stays uncoloured.
                if (cbo.ToString() == "PKZip, WinZip, Jar (ZIP[X], JAR)" && result_Compression == "PKZip, WinZip or JAR")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ZIP" && ext != "JAR" && ext != "ZIPX")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "PKSFX (ZIP)" && result_Compression == "PKSFX Self-extracting executable compressed file")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ZIP")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "PKLite (ZIP)" && result_Compression == "PKLite")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "ZIP")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // ext is compared here, so backup.tgz with Gzip content (ext "TGZ") stays
                // uncoloured, while backup.bin is flagged red.
                if (cbo.ToString() == "Gzip (GZ, TGZ, TAR.GZ)" && result_Compression == "Gzip")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "GZ" && ext != "TGZ" && ext != "TAR.GZ")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                if (cbo.ToString() == "BZH (BZ2, TAR.BZ2, TB)" && result_Compression == "BZh")
                {
                    addItemToLv(shortName, ext, dir);
                    // BZH is accepted alongside the extensions named in the caption.
                    if (ext != "BZH" && ext != "BZ2" && ext != "TAR.BZ2" && ext != "TB")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }

                // The detection name is "7-Zip". Only the extension 7Z avoids a red row.
                if (cbo.ToString() == "7-Zip (7z)" && result_Compression == "7-Zip")
                {
                    addItemToLv(shortName, ext, dir);
                    if (ext != "7Z")
                    {
                        lvFFBT.Items[lvFFBT.Items.Count - 1].BackColor = Color.Red;
                        mismatchCountFFBT++;
                    }
                    break;
                }
            }
        }
    }
}
