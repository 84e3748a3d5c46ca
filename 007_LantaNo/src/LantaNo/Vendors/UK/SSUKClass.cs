using LantaNo.IG;

namespace LantaNo.Vendors.UK
{
    /// <summary>
    /// The UK feed is IG's: the IG class, with Vendor UK.
    /// </summary>
    class SSUKClass : SSIGClass
    {
        public SSUKClass() : base(MainForm.QueueFeed, MainForm.Log)
        {
            Vendor = SSEnums.Vendors.UK;
        }
    }
}
