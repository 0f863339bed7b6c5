// Stand-in browser engine for Mono's WebBrowser (Mono has none here): it keeps the document and
// paints nothing.
//
// With MONO_BROWSER_ENGINE=webkit, Mono's Mono.WebBrowser.Manager loads the assembly "mono-webkit"
// by partial name and creates Mono.WebKit.WebBrowser through its public parameterless constructor.
// System.Windows.Forms.WebBrowser then reaches the document through IWebBrowser.Document and
// navigates through IWebBrowser.Navigation. Its Document property stays null until the engine has
// raised LoadFinished, so every load here (Navigate, OpenNew, Refresh, DocumentText) raises
// LoadStarted, LoadCommited, ProgressChanged and LoadFinished before it returns.

using System;
using System.IO;
using System.Text;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private readonly HeldDocument document;
        private readonly HeldWindow window;
        private readonly HeldNavigation navigation;
        private bool initialized;
        private bool offline;

        public WebBrowser()
        {
            document = new HeldDocument(this);
            window = new HeldWindow(document);
            navigation = new HeldNavigation(this);
        }

        // Called by WebBrowserBase's constructor with the control's handle. The events are only
        // subscribed when this returns true.
        public bool Load(IntPtr handle, int width, int height)
        {
            initialized = true;
            return true;
        }

        public void Shutdown()
        {
            initialized = false;
        }

        public void FocusIn(FocusOption focus)
        {
        }

        public void FocusOut()
        {
        }

        public void Activate()
        {
        }

        public void Deactivate()
        {
        }

        public void Resize(int width, int height)
        {
        }

        // WebBrowser calls Render(byte[]) from inside its LoadFinished handler (DocumentStream), so
        // the Render methods only replace the held document and raise no events.
        public void Render(byte[] data)
        {
            string html = string.Empty;
            if (data != null) {
                using (StreamReader reader = new StreamReader(new MemoryStream(data), Encoding.UTF8, true)) {
                    html = reader.ReadToEnd();
                }
            }
            document.Replace(document.Url, html);
        }

        public void Render(string html)
        {
            document.Replace(document.Url, html);
        }

        public void Render(string html, string uri, string contentType)
        {
            document.Replace(NormalizeUrl(uri), html);
        }

        public void ExecuteScript(string script)
        {
        }

        public bool Initialized
        {
            get { return initialized; }
        }

        public IWindow Window
        {
            get { return window; }
        }

        public IDocument Document
        {
            get { return document; }
        }

        public bool Offline
        {
            get { return offline; }
            set { offline = value; }
        }

        public INavigation Navigation
        {
            get { return navigation; }
        }

        // Loads a page into the held document: a navigation gives the page at the address (empty
        // for about:blank and for anything that is not a readable local file, as nothing is
        // fetched), DocumentText gives the html it was handed.
        internal void LoadUrl(string url)
        {
            string address = NormalizeUrl(url);
            LoadHtml(address, ReadPage(address));
        }

        internal void LoadHtml(string url, string html)
        {
            string address = NormalizeUrl(url);

            LoadStartedEventHandler started = LoadStarted;
            if (started != null) {
                LoadStartedEventArgs e = new LoadStartedEventArgs(address, null);
                started(this, e);
                if (e.Cancel) {
                    return;
                }
            }

            document.Replace(address, html);

            LoadCommitedEventHandler commited = LoadCommited;
            if (commited != null) {
                commited(this, new LoadCommitedEventArgs(address));
            }
            ProgressChangedEventHandler progress = ProgressChanged;
            if (progress != null) {
                progress(this, new ProgressChangedEventArgs(1, 1));
            }
            LoadFinishedEventHandler finished = LoadFinished;
            if (finished != null) {
                finished(this, new LoadFinishedEventArgs(address));
            }
        }

        // WebBrowser builds a System.Uri from the address of every load event, so the address
        // handed on is always an absolute URI: a path becomes a file URI, a bare host name an http
        // address, as Internet Explorer completes them.
        internal static string NormalizeUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) {
                return "about:blank";
            }
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)) {
                return uri.AbsoluteUri;
            }
            if (Uri.TryCreate("http://" + url, UriKind.Absolute, out uri)) {
                return uri.AbsoluteUri;
            }
            return "about:blank";
        }

        private static string ReadPage(string address)
        {
            Uri uri = new Uri(address);
            if (uri.IsFile && File.Exists(uri.LocalPath)) {
                return File.ReadAllText(uri.LocalPath);
            }
            return string.Empty;
        }

        // Nothing is painted, so no mouse, key or focus event ever comes from the page.
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseClick { add { } remove { } }
        public event NodeEventHandler MouseDoubleClick { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event EventHandler Focus { add { } remove { } }
        public event CreateNewWindowEventHandler CreateNewWindow { add { } remove { } }
        public event AlertEventHandler Alert { add { } remove { } }
        public event StatusChangedEventHandler StatusChanged { add { } remove { } }
        public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
        public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }
        public event NavigationRequestedEventHandler NavigationRequested { add { } remove { } }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
    }
}
