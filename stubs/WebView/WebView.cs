// Stand-in for the toolkit's WebView control (Microsoft.Toolkit.Forms.UI.Controls.WebView), which no
// registry serves: a plain control that loads a page over HTTP and shows its text. Navigate raises
// NavigationStarting first (a handler may cancel), follows a redirect as a new navigation, and shows
// the page it ends on. It runs no script and renders no HTML.
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Windows.Forms;

namespace Microsoft.Toolkit.Forms.UI.Controls
{
    public class WebViewControlNavigationStartingEventArgs : CancelEventArgs
    {
        public Uri Uri { get; private set; }

        public WebViewControlNavigationStartingEventArgs(Uri AUri)
        {
            Uri = AUri;
        }
    }

    public class WebView : Control
    {
        private readonly TextBox _page = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };

        public event EventHandler<WebViewControlNavigationStartingEventArgs> NavigationStarting;

        public Uri Source { get; private set; }

        public WebView()
        {
            Controls.Add(_page);
        }

        public async void Navigate(Uri ASource)
        {
            try
            {
                WebViewControlNavigationStartingEventArgs args = new WebViewControlNavigationStartingEventArgs(ASource);
                NavigationStarting?.Invoke(this, args);
                if (args.Cancel) return;

                Source = ASource;
                using (HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
                using (HttpResponseMessage response = await client.GetAsync(ASource))
                {
                    if (response.Headers.Location != null)
                    {
                        Navigate(new Uri(ASource, response.Headers.Location));
                        return;
                    }
                    _page.Text = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception E)
            {
                _page.Text = E.Message;
            }
        }
    }
}
