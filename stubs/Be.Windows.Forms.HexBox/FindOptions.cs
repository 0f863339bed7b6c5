// Small replacement for the third-party HexBox control (Be.Windows.Forms), which is not served
// as a package; written for EvleTor from its callers (fmHexView, fmFileInfo).
namespace Be.Windows.Forms
{
    public enum FindType
    {
        Text,
        Hex
    }

    /// <summary>
    /// What HexBox.Find looks for: Text (Latin-1 bytes, MatchCase honoured) or Hex (exact bytes).
    /// </summary>
    public class FindOptions
    {
        public FindType Type { get; set; }
        public string Text { get; set; }
        public byte[] Hex { get; set; }
        public bool MatchCase { get; set; }

        /// <summary>True when there is something to search for.</summary>
        public bool IsValid
        {
            get
            {
                if (Type == FindType.Hex)
                    return Hex != null && Hex.Length > 0;
                return !string.IsNullOrEmpty(Text);
            }
        }
    }
}
