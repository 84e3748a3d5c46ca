namespace LantaNo.Vendors.Zapier
{
    /// <summary>
    /// Handles the ZAPIER command. Declaration; its issue fills it in.
    /// </summary>
    public class ZapierClass
    {
        public static void ProcessRequest(string[] AList)
        {
            MainForm.Log.Info(System.Reflection.MethodBase.GetCurrentMethod(), "Not implemented");
        }
    }
}
