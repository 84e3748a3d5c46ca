using System;
using System.Reflection;

namespace LantaNo.TDAmeritrade
{
    /// <summary>
    /// The vendor members of SSTDAmeritradeClass. Declaration; the TD Ameritrade issue fills it in.
    /// </summary>
    public partial class SSTDAmeritradeClass
    {
        public SSEnums.Vendors Vendor { get; } = SSEnums.Vendors.Ameritrade;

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
