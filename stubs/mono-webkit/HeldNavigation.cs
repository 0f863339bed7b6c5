// Stand-in browser engine for Mono's WebBrowser (Mono has none here): it keeps the document and
// paints nothing.
//
// Navigation: WebBrowser.Navigate calls Go(string), HtmlDocument.OpenNew calls
// Go("about:blank", flags) and WebBrowser.Refresh calls Reload(option). Each load completes before
// the call returns. No history is kept.

using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class HeldNavigation : INavigation
    {
        private readonly WebBrowser engine;

        public HeldNavigation(WebBrowser engine)
        {
            this.engine = engine;
        }

        public bool Back()
        {
            return false;
        }

        public bool Forward()
        {
            return false;
        }

        public void Home()
        {
            engine.LoadUrl("about:blank");
        }

        // A reload reads a local file again and keeps a document that was written or handed over
        // as text: Mono refreshes a control, and so reloads its page, whenever its form is enabled
        // again, as around every modal dialog.
        public void Reload()
        {
            HeldDocument document = (HeldDocument)engine.Document;
            if (new System.Uri(document.Url).IsFile) {
                engine.LoadUrl(document.Url);
            } else {
                engine.LoadHtml(document.Url, document.Text);
            }
        }

        public void Reload(ReloadOption option)
        {
            Reload();
        }

        public void Stop()
        {
        }

        public void Go(int index)
        {
        }

        public void Go(int index, bool relative)
        {
        }

        public void Go(string url)
        {
            engine.LoadUrl(url);
        }

        public void Go(string url, LoadFlags flags)
        {
            engine.LoadUrl(url);
        }

        public bool CanGoBack
        {
            get { return false; }
        }

        public bool CanGoForward
        {
            get { return false; }
        }

        public int HistoryCount
        {
            get { return 0; }
        }
    }
}
