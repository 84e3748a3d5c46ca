using System;

namespace LantaNo.Vendors
{
    /// <summary>
    /// What SSFeedManager and MainForm call on every vendor class.
    /// </summary>
    public interface IVendorInterface : IDisposable
    {
        SSEnums.Vendors Vendor { get; }
        void Connect(string[] AList);
        void Disconnect();
        void GetQuotes();
        void Subscribe(string ASymbol);
        void Unsubscribe(string ASymbol);
        void RequestHistory(string[] AList);
        string Status();
        void Login(string[] AList);
        void Save(string[] AList);
        void TimerUpdate();
    }
}
