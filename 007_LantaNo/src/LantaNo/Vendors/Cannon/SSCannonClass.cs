using LantaNo.Gain;

namespace LantaNo.Vendors.Cannon
{
    /// <summary>
    /// Cannon and Ironbeam are the Gain feed under other names: the Gain class, with Vendor the
    /// enum passed in.
    /// </summary>
    public class SSCannonClass : SSGainClass
    {
        public SSCannonClass(SSEnums.Vendors AVendor) : base(MainForm.QueueFeed, MainForm.QueueSoftware, MainForm.Log)
        {
            Vendor = AVendor;
        }
    }
}
