using LantaNo.Trumpia;

namespace LantaNo.Vendors.Zapier
{
    /// <summary>
    /// Handles the ZAPIER command: the request (apikey, url) goes on to the SMS worker, which sends
    /// the message and then checks the response to that request. The worker logs its own errors.
    /// </summary>
    public class ZapierClass
    {
        public static void ProcessRequest(string[] AList)
        {
            new TrumpiaWorker().Process(AList);
        }
    }
}
