using System.Windows.Forms;

namespace LantaNo.Vendors.Schwab.AuthorizeCode
{
    /// <summary>
    /// The sign-in step that yields the authorization code. Declaration; the Schwab issue fills it in.
    /// </summary>
    public class AuthorizationCodeWorkerForm : Form
    {
    }
}
