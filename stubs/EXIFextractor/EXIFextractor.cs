// Stand-in for the "EXIFextractor" class of the third-party EXIFextractor library
// (EXIFGraphics.EXIF), which is not served to this build. Written from EvleTor's calls
// (fmFileInfo.cs: `new EXIFextractor(ref bmp, "")`, Count, foreach over System.Web.UI.Pair): it
// reads the Bitmap's PropertyItems into a Hashtable of tag name -> value text, enumerated by
// src's EXIFextractorEnumerator.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Text;

namespace EXIFGraphics.EXIF
{
    /// <summary>The EXIF/TIFF properties of a Bitmap as (tag name, value text) pairs.</summary>
    public class EXIFextractor : IEnumerable
    {
        private const int MaxHexBytes = 64;
        private readonly Hashtable properties = new Hashtable();
        private readonly string separator;

        /// <param name="bmp">The image to read.</param>
        /// <param name="sp">Separator between the values of a tag that holds several; ", " when empty.</param>
        public EXIFextractor(ref Bitmap bmp, string sp)
        {
            separator = string.IsNullOrEmpty(sp) ? ", " : sp;
            var names = new translation();
            foreach (PropertyItem item in bmp.PropertyItems)
            {
                string name = (string)names[item.Id] ?? "0x" + item.Id.ToString("X4");
                properties[name] = Format(item);
            }
        }

        /// <summary>Number of properties read.</summary>
        public int Count { get { return properties.Count; } }

        public IEnumerator GetEnumerator() { return new EXIFextractorEnumerator(properties); }

        private string Format(PropertyItem item)
        {
            byte[] v = item.Value ?? new byte[0];
            var sb = new StringBuilder();
            switch (item.Type)
            {
                case 2: // ASCII: up to the first NUL
                    int end = Array.IndexOf(v, (byte)0);
                    return Encoding.UTF8.GetString(v, 0, end < 0 ? v.Length : end).TrimEnd();
                case 3: // SHORT
                    for (int i = 0; i + 2 <= v.Length; i += 2) Append(sb, BitConverter.ToUInt16(v, i).ToString(CultureInfo.InvariantCulture));
                    return sb.ToString();
                case 4: // LONG
                    for (int i = 0; i + 4 <= v.Length; i += 4) Append(sb, BitConverter.ToUInt32(v, i).ToString(CultureInfo.InvariantCulture));
                    return sb.ToString();
                case 9: // SLONG
                    for (int i = 0; i + 4 <= v.Length; i += 4) Append(sb, BitConverter.ToInt32(v, i).ToString(CultureInfo.InvariantCulture));
                    return sb.ToString();
                case 5: // RATIONAL
                    for (int i = 0; i + 8 <= v.Length; i += 8) Append(sb, Rational(BitConverter.ToUInt32(v, i), BitConverter.ToUInt32(v, i + 4)));
                    return sb.ToString();
                case 10: // SRATIONAL
                    for (int i = 0; i + 8 <= v.Length; i += 8) Append(sb, Rational(BitConverter.ToInt32(v, i), BitConverter.ToInt32(v, i + 4)));
                    return sb.ToString();
                default: // BYTE, UNDEFINED and others: hex bytes
                    int n = Math.Min(v.Length, MaxHexBytes);
                    for (int i = 0; i < n; i++) { if (i > 0) sb.Append(' '); sb.Append(v[i].ToString("X2")); }
                    if (v.Length > n) sb.Append(" ... (" + v.Length + " bytes)");
                    return sb.ToString();
            }
        }

        private void Append(StringBuilder sb, string value)
        {
            if (sb.Length > 0) sb.Append(separator);
            sb.Append(value);
        }

        // Whole numbers as such, fractions below one as "n/d" (e.g. an exposure of 1/250), others as a decimal (e.g. f/2.8).
        private static string Rational(long n, long d)
        {
            if (d < 0) { n = -n; d = -d; }
            if (d == 0) return n.ToString(CultureInfo.InvariantCulture) + "/0";
            if (n % d == 0) return (n / d).ToString(CultureInfo.InvariantCulture);
            if (Math.Abs(n) < Math.Abs(d)) return n.ToString(CultureInfo.InvariantCulture) + "/" + d.ToString(CultureInfo.InvariantCulture);
            return ((double)n / d).ToString("0.####", CultureInfo.InvariantCulture);
        }
    }
}
