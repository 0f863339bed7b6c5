// Stand-in browser engine for Mono's WebBrowser (Mono has none here): it keeps the document and
// paints nothing.
//
// The two elements of the held document, the document element (HTML) and the body (BODY). Each
// reads its html from the held text: the document element's OuterHTML is the whole text (what
// WebBrowser.DocumentText gives back), and setting it loads that text as a new page (what setting
// DocumentText does). The body is the text between <body> and </body>, or the whole text when
// there is no body tag. Layout sizes are 0, as nothing is laid out.

using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class HeldElement : HeldNode, IElement
    {
        private readonly HeldDocument document;
        private readonly string tag;

        public HeldElement(HeldDocument document, string tag)
        {
            this.document = document;
            this.tag = tag;
        }

        private bool IsDocumentElement
        {
            get { return tag == "HTML"; }
        }

        // Finds this element in the held text: [outerStart, outerEnd) is the element with its tags,
        // [innerStart, innerEnd) its content. The document element's outer range is always the
        // whole text.
        private void Locate(string text, out int outerStart, out int innerStart, out int innerEnd, out int outerEnd)
        {
            outerStart = innerStart = 0;
            innerEnd = outerEnd = text.Length;
            Match open = Regex.Match(text, "<" + tag + @"(\s[^>]*)?>", RegexOptions.IgnoreCase);
            if (!open.Success) {
                return;
            }
            innerStart = open.Index + open.Length;
            Match close = Regex.Match(text.Substring(innerStart), "</" + tag + @"\s*>", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
            if (close.Success) {
                innerEnd = innerStart + close.Index;
                if (!IsDocumentElement) {
                    outerEnd = innerEnd + close.Length;
                }
            }
            if (!IsDocumentElement) {
                outerStart = open.Index;
            }
        }

        private void Splice(int start, int end, string value)
        {
            string text = document.Text;
            document.Text = text.Substring(0, start) + (value ?? string.Empty) + text.Substring(end);
        }

        public string OuterHTML
        {
            get {
                string text = document.Text;
                int outerStart, innerStart, innerEnd, outerEnd;
                Locate(text, out outerStart, out innerStart, out innerEnd, out outerEnd);
                return text.Substring(outerStart, outerEnd - outerStart);
            }
            set {
                if (IsDocumentElement) {
                    document.Engine.LoadHtml("about:blank", value);
                    return;
                }
                int outerStart, innerStart, innerEnd, outerEnd;
                Locate(document.Text, out outerStart, out innerStart, out innerEnd, out outerEnd);
                Splice(outerStart, outerEnd, value);
            }
        }

        public string InnerHTML
        {
            get {
                string text = document.Text;
                int outerStart, innerStart, innerEnd, outerEnd;
                Locate(text, out outerStart, out innerStart, out innerEnd, out outerEnd);
                return text.Substring(innerStart, innerEnd - innerStart);
            }
            set {
                int outerStart, innerStart, innerEnd, outerEnd;
                Locate(document.Text, out outerStart, out innerStart, out innerEnd, out outerEnd);
                Splice(innerStart, innerEnd, value);
            }
        }

        public string InnerText
        {
            get { return TextOf(InnerHTML); }
            set { InnerHTML = WebUtility.HtmlEncode(value); }
        }

        public string OuterText
        {
            get { return TextOf(OuterHTML); }
            set { OuterHTML = WebUtility.HtmlEncode(value); }
        }

        // The text a reader sees: markup, comments, scripts, styles and the head dropped, line
        // breaks where lines and block elements end, character references decoded.
        private static string TextOf(string html)
        {
            string text = Regex.Replace(html, "<!--.*?-->", string.Empty, RegexOptions.Singleline);
            text = Regex.Replace(text, @"<(script|style|head)\b[^>]*>.*?</\1\s*>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"<br\s*/?>|</(p|div|tr|li|table|h[1-6])\s*>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            return WebUtility.HtmlDecode(text);
        }

        public string TagName
        {
            get { return tag; }
        }

        public IElementCollection All
        {
            get {
                HeldElementCollection all = new HeldElementCollection();
                if (IsDocumentElement) {
                    all.Add(document.Body);
                }
                return all;
            }
        }

        public IElementCollection Children
        {
            get { return All; }
        }

        public IElementCollection GetElementsByTagName(string id)
        {
            HeldElementCollection found = new HeldElementCollection();
            if (IsDocumentElement && (id == "*" || string.Equals(id, "BODY", System.StringComparison.OrdinalIgnoreCase))) {
                found.Add(document.Body);
            }
            return found;
        }

        public IElement AppendChild(IElement child)
        {
            return null;
        }

        public void Blur()
        {
        }

        public void Focus()
        {
        }

        public bool HasAttribute(string name)
        {
            return false;
        }

        public string GetAttribute(string name)
        {
            return string.Empty;
        }

        public void SetAttribute(string name, string value)
        {
        }

        public void ScrollIntoView(bool alignWithTop)
        {
        }

        public int ClientWidth
        {
            get { return 0; }
        }

        public int ClientHeight
        {
            get { return 0; }
        }

        public int ScrollHeight
        {
            get { return 0; }
        }

        public int ScrollWidth
        {
            get { return 0; }
        }

        public int ScrollLeft
        {
            get { return 0; }
            set { }
        }

        public int ScrollTop
        {
            get { return 0; }
            set { }
        }

        public int OffsetHeight
        {
            get { return 0; }
        }

        public int OffsetWidth
        {
            get { return 0; }
        }

        public int OffsetLeft
        {
            get { return 0; }
        }

        public int OffsetTop
        {
            get { return 0; }
        }

        public IElement OffsetParent
        {
            get { return null; }
        }

        public string Style
        {
            get { return string.Empty; }
            set { }
        }

        public int TabIndex
        {
            get { return 0; }
            set { }
        }

        public bool Disabled
        {
            get { return false; }
            set { }
        }

        public Stream ContentStream
        {
            get { return null; }
        }

        public override string LocalName
        {
            get { return tag.ToLowerInvariant(); }
        }

        public override IDocument Owner
        {
            get { return document; }
        }

        public override INode Parent
        {
            get { return IsDocumentElement ? (INode)document : document.DocumentElement; }
        }

        public override NodeType Type
        {
            get { return NodeType.Element; }
        }
    }
}
