using System;
using System.Reflection;

namespace LantaNo.Vendors.Polygon
{
    /// <summary>
    /// The Polygon feed. Declaration joined to the vendor interface; its own issue fills it in.
    /// </summary>
    public class SSPolygonClass : IVendorInterface
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Polygon;

        private void NotImplemented(MethodBase AMethod)
        {
            MainForm.Log.Info(AMethod, "Not implemented");
        }

        public void Connect(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Disconnect() { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Dispose() { }
        public void GetQuotes() { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Subscribe(string ASymbol) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Unsubscribe(string ASymbol) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void RequestHistory(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public string Status() { return "Not Connected"; }
        public void Login(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void Save(string[] AList) { NotImplemented(MethodBase.GetCurrentMethod()); }
        public void TimerUpdate() { }
    }
}
