// Stand-in browser engine for Mono's WebBrowser (Mono has none here): it keeps the document and
// paints nothing.
//
// The window around the held document: one top-level window without frames or history, whose
// events never fire.

using System;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class HeldWindow : IWindow
    {
        private readonly HeldDocument document;
        private string name = string.Empty;

        public HeldWindow(HeldDocument document)
        {
            this.document = document;
        }

        public void AttachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void DetachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void Focus()
        {
        }

        /// <summary>
        /// Ignores the address, unlike a browser window, whose open loads the page in a new window.
        /// </summary>
        public void Open(string url)
        {
        }

        public void ScrollTo(int x, int y)
        {
        }

        public IDocument Document
        {
            get { return document; }
        }

        public IWindowCollection Frames
        {
            get { return null; }
        }

        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; }
        }

        public IWindow Parent
        {
            get { return null; }
        }

        public string StatusText
        {
            get { return string.Empty; }
        }

        public IWindow Top
        {
            get { return this; }
        }

        public IHistory History
        {
            get { return null; }
        }

        public event EventHandler Load { add { } remove { } }
        public event EventHandler Unload { add { } remove { } }
        public event EventHandler OnFocus { add { } remove { } }
        public event EventHandler OnBlur { add { } remove { } }
        public event EventHandler Error { add { } remove { } }
        public event EventHandler Scroll { add { } remove { } }
    }
}
