// Small replacement for the third-party HexBox control (Be.Windows.Forms), which is not served
// as a package; written for EvleTor from its callers (fmHexView, fmFileInfo).
using System;

namespace Be.Windows.Forms
{
    /// <summary>
    /// The bytes a HexBox shows.
    /// </summary>
    public interface IByteProvider
    {
        long Length { get; }
        byte ReadByte(long index);

        event EventHandler Changed;
        event EventHandler LengthChanged;
    }
}
