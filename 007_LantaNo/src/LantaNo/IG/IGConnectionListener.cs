using Lightstreamer.DotNet.Client;

namespace LantaNo.IG
{
    /// <summary>
    /// The connection listener handed to LSClient.OpenConnection. Nothing in the project reacts to
    /// connection events, so it has no members of its own.
    /// </summary>
    public class IGConnectionListener : IConnectionListener
    {
    }
}
