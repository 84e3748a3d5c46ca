using System;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using Microsoft.Toolkit.Forms.UI.Controls;

namespace LantaNo.Vendors.Schwab.AuthorizeCode
{
    /// <summary>
    /// The sign-in step that yields the authorization code: Authorize shows the authorize page in a
    /// WebView. When the sign-in sends the browser on to the redirect URI, that navigation is
    /// stopped, the "code" of its query goes to CodeReceived and the form closes.
    /// </summary>
    public class AuthorizationCodeWorkerForm : Form
    {
        private WebView _webView = new WebView();
        private string _redirectUri = string.Empty;

        public event EventHandler<string> CodeReceived;

        public AuthorizationCodeWorkerForm()
        {
            Text = "Schwab Sign In";
            Size = new System.Drawing.Size(800, 600);
            _webView.Dock = DockStyle.Fill;
            _webView.NavigationStarting += WebView_NavigationStarting;
            Controls.Add(_webView);
        }

        public void Authorize(string AUrl, string ARedirectUri)
        {
            _redirectUri = ARedirectUri;
            _webView.Navigate(new Uri(AUrl));
        }

        private void WebView_NavigationStarting(object sender, WebViewControlNavigationStartingEventArgs e)
        {
            try
            {
                if (_redirectUri.Length == 0 || e.Uri.GetLeftPart(UriPartial.Path) != new Uri(_redirectUri).GetLeftPart(UriPartial.Path))
                {
                    return;
                }
                e.Cancel = true;
                CodeReceived?.Invoke(this, HttpUtility.ParseQueryString(e.Uri.Query)["code"] ?? string.Empty);
                Close();
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), E);
            }
        }
    }
}
