// Stand-in browser engine for Mono's WebBrowser (Mono has none here): it keeps the document and
// paints nothing.
//
// The held document: the page's html text as it was loaded or written, and its address.
// WebBrowser.DocumentText reads and sets DocumentElement.OuterHTML; HtmlDocument.Write calls Write.
// As in a browser, writing to a document whose load has completed opens a new, empty document
// first; later writes append to it until the next load.

using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class HeldDocument : HeldNode, IDocument
    {
        private readonly WebBrowser engine;
        private readonly StringBuilder html = new StringBuilder();
        private readonly HeldElement documentElement;
        private readonly HeldElement body;
        private string url = "about:blank";
        private bool open;

        public HeldDocument(WebBrowser engine)
        {
            this.engine = engine;
            documentElement = new HeldElement(this, "HTML");
            body = new HeldElement(this, "BODY");
        }

        internal WebBrowser Engine
        {
            get { return engine; }
        }

        // The whole held text, as DocumentText gives it back.
        internal string Text
        {
            get { return html.ToString(); }
            set { html.Clear().Append(value); }
        }

        // A completed load: the page replaces the document, which is then closed to writing.
        internal void Replace(string address, string page)
        {
            url = address;
            Text = page ?? string.Empty;
            open = false;
        }

        public void Write(string text)
        {
            if (!open) {
                html.Clear();
                open = true;
            }
            html.Append(text);
        }

        public IElement DocumentElement
        {
            get { return documentElement; }
        }

        public IElement Body
        {
            get { return body; }
        }

        public string Title
        {
            get {
                Match m = Regex.Match(Text, @"<title\b[^>]*>(.*?)</title\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : string.Empty;
            }
            // A set title is ignored in this stub, so Title always comes from the held text. In a
            // DOM document, setting the title changes it.
            set { }
        }

        public string Url
        {
            get { return url; }
        }

        public IWindow Window
        {
            get { return engine.Window; }
        }

        // The held document has only two elements, the document element and the body.
        public IElementCollection GetElementsByTagName(string id)
        {
            HeldElementCollection found = new HeldElementCollection();
            foreach (HeldElement element in new HeldElement[] { documentElement, body }) {
                if (id == "*" || string.Equals(id, element.TagName, System.StringComparison.OrdinalIgnoreCase)) {
                    found.Add(element);
                }
            }
            return found;
        }

        public IElement GetElementById(string id)
        {
            // Always null in this stub, even for an id present in the held text. A DOM document
            // returns the element carrying that id.
            return null;
        }

        public IElement GetElement(int x, int y)
        {
            return null;
        }

        public IAttribute CreateAttribute(string name)
        {
            return null;
        }

        public IElement CreateElement(string tagName)
        {
            return null;
        }

        public string InvokeScript(string script)
        {
            // No script runs in this stub and the result is always null. A browser's document
            // evaluates the script.
            return null;
        }

        public IElement Active
        {
            get { return null; }
        }

        public IElementCollection Anchors
        {
            get { return new HeldElementCollection(); }
        }

        public IElementCollection Applets
        {
            get { return new HeldElementCollection(); }
        }

        public IElementCollection Forms
        {
            get { return new HeldElementCollection(); }
        }

        public IElementCollection Images
        {
            get { return new HeldElementCollection(); }
        }

        public IElementCollection Links
        {
            get { return new HeldElementCollection(); }
        }

        public string ActiveLinkColor
        {
            get { return string.Empty; }
            set { }
        }

        public string Background
        {
            get { return string.Empty; }
            set { }
        }

        public string BackColor
        {
            get { return string.Empty; }
            set { }
        }

        public string ForeColor
        {
            get { return string.Empty; }
            set { }
        }

        public string LinkColor
        {
            get { return string.Empty; }
            set { }
        }

        public string VisitedLinkColor
        {
            get { return string.Empty; }
            set { }
        }

        public string Charset
        {
            get { return "utf-8"; }
            set { }
        }

        public string Cookie
        {
            // The cookie always reads empty and a set cookie is dropped, unlike a browser
            // document, which keeps the cookies it is given.
            get { return string.Empty; }
            set { }
        }

        public IDocumentType DocType
        {
            get { return null; }
        }

        public string Domain
        {
            get { return string.Empty; }
        }

        public IDOMImplementation Implementation
        {
            get { return null; }
        }

        public IStylesheetList Stylesheets
        {
            get { return null; }
        }

        public override string LocalName
        {
            get { return "#document"; }
        }

        public override IDocument Owner
        {
            get { return null; }
        }

        public override INode Parent
        {
            get { return null; }
        }

        public override NodeType Type
        {
            get { return NodeType.Document; }
        }

        public event System.EventHandler LoadStopped { add { } remove { } }
    }

    internal class HeldElementCollection : ArrayList, IElementCollection
    {
        INode INodeList.this[int index]
        {
            get { return (INode)base[index]; }
            set { base[index] = value; }
        }

        IElement IElementCollection.this[int index]
        {
            get { return (IElement)base[index]; }
            set { base[index] = value; }
        }
    }
}
