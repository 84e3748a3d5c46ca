// Stand-in for GF.Api, the Gain feed's client library, which no registry serves: only the members
// that 007_LantaNo's Gain classes call. (Compile surface; the connection is not written yet.)
using System;
using System.Collections.Generic;
using GF.Api.Connection;
using GF.Api.Contracts;
using GF.Api.Contracts.Lookup;
using GF.Api.Subscriptions;
using GF.Api.Subscriptions.Bars;
using GF.Api.Utils;

namespace GF.Api
{
    public delegate void GFEventHandler<T>(IGFClient client, T e);

    public interface IGFClient
    {
        ILogging Logging { get; }
        IConnectionApi Connection { get; }
        IContractsApi Contracts { get; }
        ISubscriptionsApi Subscriptions { get; }
    }

    public interface ILogging
    {
        bool ReportExceptionsEnabled { get; set; }
        event GFEventHandler<ErrorEventArgs> ErrorOccurred;
    }

    public interface IConnectionApi
    {
        IAggregateConnection Aggregate { get; }
    }

    public interface IContractsApi
    {
        ILookupApi Lookup { get; }
        IContract Get(string symbol);
    }

    public interface ISubscriptionsApi
    {
        IPriceApi Price { get; }
        IBarsApi Bars { get; }
    }

    public static class GFApi
    {
        public static IGFClient CreateClient()
        {
            throw new NotImplementedException();
        }
    }
}

namespace GF.Api.Threading
{
    public class GFClientRunner
    {
        public GFClientRunner(IGFClient client) { }
        public void Start() { }
        public void Stop() { }
    }
}

namespace GF.Api.Impl
{
    public class GFClient
    {
    }
}

namespace GF.Api.Utils
{
    public class ErrorEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
    }
}

namespace GF.Api.Connection
{
    public interface IAggregateConnection
    {
        event GFEventHandler<LoginCompleteEventArgs> LoginCompleted;
        event GFEventHandler<LoginFailedEventArgs> LoginFailed;
        event GFEventHandler<DisconnectedEventArgs> Disconnected;
        void Connect(ConnectionContext context);
        void Disconnect();
    }

    public class ConnectionContext
    {
        public string UserName, Password, Host, UUID;
        public int Port;
        public bool ForceLogin;
    }

    public class ConnectionContextBuilder
    {
        private readonly ConnectionContext _context = new ConnectionContext();
        public ConnectionContextBuilder WithForceLogin(bool value) { _context.ForceLogin = value; return this; }
        public ConnectionContextBuilder WithUserName(string value) { _context.UserName = value; return this; }
        public ConnectionContextBuilder WithPassword(string value) { _context.Password = value; return this; }
        public ConnectionContextBuilder WithPort(int value) { _context.Port = value; return this; }
        public ConnectionContextBuilder WithHost(string value) { _context.Host = value; return this; }
        public ConnectionContextBuilder WithUUID(string value) { _context.UUID = value; return this; }
        public ConnectionContext Build() { return _context; }
    }

    public class LoginCompleteEventArgs : EventArgs { }
    public class LoginFailedEventArgs : EventArgs { public string FailReason { get; set; } }
    public class DisconnectedEventArgs : EventArgs
    {
        public string Message { get; set; }
        public string Reason { get; set; }
        public Exception Exception { get; set; }
    }
}

namespace GF.Api.Contracts
{
    public class ContractID
    {
        public int Value;
        public override string ToString() { return Value.ToString(); }
    }

    public interface IContract
    {
        ContractID ID { get; }
        string Symbol { get; }
    }
}

namespace GF.Api.Contracts.Lookup
{
    public interface ILookupApi
    {
        event GFEventHandler<SymbolLookupEventArgs> SymbolLookupReceived;
        void BySymbol(string symbol);
    }

    public class SymbolLookupEventArgs : EventArgs
    {
        public IReadOnlyList<IContract> Contracts { get; set; }
    }
}

namespace GF.Api.Subscriptions
{
    public interface IPriceApi
    {
        event GFEventHandler<PriceChangedEventArgs> PriceTick;
        void Subscribe(ContractID id);
    }
}

namespace GF.Api
{
    public class PriceChangedEventArgs : EventArgs
    {
        public IContract Contract { get; set; }
        public IPrice Price { get; set; }
    }

    public interface IPrice
    {
        double OpenPrice { get; }
        double HighPrice { get; }
        double LowPrice { get; }
        double LastPrice { get; }
        double BidPrice { get; }
        double AskPrice { get; }
        int LastVol { get; }
        int TotalVol { get; }
        int BidVol { get; }
        int AskVol { get; }
        DateTime LastDateTime { get; }
    }
}

namespace GF.Api.Subscriptions.Bars
{
    public enum Continuity { None }

    public class Duration { public DateTime From, To; public Continuity Continuity; }
    public class BarDescription { public string Unit; public int Count; }

    public interface IBarsApi
    {
        event GFEventHandler<BarsReceivedEventArgs> BarsReceived;
        IDurationFactory Duration { get; }
        IDescriptionFactory Description { get; }
        void Subscribe(ContractID id, Duration duration, BarDescription description);
    }

    public interface IDurationFactory { Duration Create(DateTime from, DateTime to, Continuity continuity); }

    public interface IDescriptionFactory
    {
        BarDescription CreateMinutes(int count);
        BarDescription CreateDays(int count);
        BarDescription CreateWeeks(int count);
        BarDescription CreateMonths(int count);
    }

    public class Bar
    {
        public DateTime CloseTimestamp { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        public double Volume { get; set; }
    }

    public class BarsReceivedEventArgs : EventArgs
    {
        public IReadOnlyList<Bar> Bars { get; set; }
    }
}
