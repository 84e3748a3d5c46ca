/*
 * Receives Lightstreamer table updates, counting each one and recording when the latest arrived.
 * Each update is routed by the text before the first colon of its item name. CHART items become an
 * SSDataClass record, which is enqueued on the feed queue as a pipe-formatted string. MARKET items
 * go to a handler with an empty body. Any chart field that comes through as null leaves its
 * property unset. Any exception while building a chart record drops that update without a trace.
 * Symbols come from the epic-to-symbol dictionary given to the constructor.
 */
using System;
using System.Collections.Generic;

using Lightstreamer.DotNet.Client;
using GarvaNor;

namespace LantaNo.IG {
  public class IGTableListener : IHandyTableListener {
    public long PacketCount { get { return _packetCount; } }
    public bool HasHit { get { return _hasHit; } }
    public DateTime HitTime { get { return _hitTime; } }

    private bool _hasHit = false;
    private Dictionary<string, string> _symbols;
    private long _packetCount = 0;
    private SSQueue _feedQueue = null;
    /// <summary>
    /// Both zones are looked up when the listener is created. FindSystemTimeZoneById throws
    /// TimeZoneNotFoundException if the system lacks either id, so construction fails.
    /// </summary>
    private TimeZoneInfo _tziUTC = TimeZoneInfo.FindSystemTimeZoneById("UTC");
    private TimeZoneInfo _tziGMT = TimeZoneInfo.FindSystemTimeZoneById("GMT Standard Time");
    private DateTime _hitTime = DateTime.Now;

    public IGTableListener(SSQueue AFeedQueue, Dictionary<string, string> ASymbols) {
      _symbols = ASymbols;
      _feedQueue = AFeedQueue;
    }

    void IHandyTableListener.OnRawUpdatesLost(int itemPos, String itemName, int lostUpdates) { }
    void IHandyTableListener.OnSnapshotEnd(int itemPos, String itemName) { }
    void IHandyTableListener.OnUnsubscr(int itemPos, String itemName) { }
    void IHandyTableListener.OnUnsubscrAll() { }

    /// <summary>
    /// Returns the second colon-separated part, so CHART:CS.D.GBPUSD.TODAY.IP:1MINUTE_MID gives
    /// CS.D.GBPUSD.TODAY.IP. A name without a colon throws IndexOutOfRangeException.
    /// </summary>
    private string GetEpic(string epic) {
      string result = string.Empty;

      string[] splits = epic.Split(":"[0]);
      result = splits[1];
      return result;
    }

    private DateTime GetGMTDateTime(string ALondonTime) {
      DateTime dt = DateTime.ParseExact(ALondonTime, "HH:mm:ss", null);
      DateTime utc = TimeZoneInfo.ConvertTimeToUtc(dt, _tziGMT);
      return utc;
    }

    private string ParseType(string AItem) {
      // MARKET:CS.D.GBPUSD.TODAY.IP
      // CHART:CS.D.GBPUSD.TODAY.IP:1MINUTE_MID

      int firstcolon = AItem.IndexOf(":");
      // With no colon, IndexOf gives -1 and Substring throws ArgumentOutOfRangeException, which
      // OnUpdate does not catch.
      string result = AItem.Substring(0, firstcolon);

      return result;
    }

    private void ProcessMarketPacket(string itemName, IUpdateInfo update) {
    }

    private DateTime GetUTCTimeFromMilliseconds(string AMilliseconds) {
      long unixDate = Convert.ToInt64(AMilliseconds);
      DateTime dt = new DateTime(1970, 1, 1);
      DateTime result = dt.AddMilliseconds(unixDate);
      return result;
    }

    /// <summary>
    /// Integer division truncates the milliseconds, so 1621861413000 becomes epoch 1621861413.
    /// </summary>
    private long GetEpochFromMilliseconds(string AMilliseconds) {
      long unixDate = Convert.ToInt64(AMilliseconds);
      long epoch = unixDate / 1000;
      return epoch;
    }

    private DateTime GetGMTTimeFromUTCTime(DateTime AUtcTime) {
      DateTime result = TimeZoneInfo.ConvertTime(AUtcTime, _tziUTC, _tziGMT);
      return result;
    }

    private double DoubleValue(string AValue) {
      double result = SSLibrary.StrToDouble(AValue, 0);
      return result;
    }

    private int IntValue(string AValue) {
      int result = SSLibrary.StrToInt(AValue, 0);
      return result;
    }

    /// <summary>
    /// For example, a last of 1.5440 with a net change of 0.0003 gives a previous close of 1.5437.
    /// </summary>
    private double GetPreviousClose(double ALast, double AChange) {
      double result = 0.0;
      try {
        result = ALast - AChange;
      } catch { }
      return result;
    }

    private DateTime LocalTime(long AUnixEpoch) {
      // The seconds are counted from the Unix epoch in UTC, then converted to the machine's local
      // zone.
      DateTime UtcTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(AUnixEpoch);
      DateTime LocalTime = UtcTime.ToLocalTime();
      return LocalTime;
    }

    private string GetSymbol(string AEpic) {
      string result = string.Empty;

      // For an epic missing from the dictionary, TryGetValue sets result to null, so Symbol
      // becomes null rather than empty.
      _symbols.TryGetValue(AEpic, out result);
      return result;
    }

    private void ProcessChartPacket(string itemName, IUpdateInfo update) {
      //EPIC=CS.D.GBPUSD.TODAY.IP
      //BID=1.54378
      //OFR=1.5438
      //DAY_OPEN_MID=1.5437
      //DAY_HIGH=1.54389
      //DAY_LOW=1.54337
      //LTP=1.54379
      //UTM=1621861413000
      //LTV=0
      //TTV=0
      //DAY_NET_CHG_MID=0.0

      string ts = update.GetNewValue("UTM");
      // An update without a usable UTM timestamp, whether empty or the literal text null, is
      // dropped before any record is built. It has already been counted in OnUpdate.
      if (string.IsNullOrEmpty(ts)) return;
      if (ts == "null") return;

      try {
        SSDataClass dataClass = new SSDataClass();
        string epic = GetEpic(itemName);
        string symbol = GetSymbol(epic);
        dataClass.Feed = SSEnums.Vendors.IG.ToString();
        dataClass.Type = SSEnums.DataPacketType.Feed.ToString();
        dataClass.Epic = epic;
        dataClass.Symbol = symbol;

        // *** GET IG DATA ***
        string sBid = update.GetNewValue("BID");
        string sOffer = update.GetNewValue("OFR");
        string sHigh = update.GetNewValue("DAY_HIGH");
        string sLow = update.GetNewValue("DAY_LOW");
        string sLast = update.GetNewValue("LTP");
        string sSize = update.GetNewValue("LTV");
        string sVolume = update.GetNewValue("TTV");
        string sOpenMid = update.GetNewValue("DAY_OPEN_MID");
        string sNetChangeMid = update.GetNewValue("DAY_NET_CHG_MID");

        // *** POPULATE DATA ***
        if (sBid != null) { dataClass.Bid = DoubleValue(sBid); }
        if (sOffer != null) { dataClass.Ask = DoubleValue(sOffer); }
        if (sOpenMid != null) { dataClass.Open = DoubleValue(sOpenMid); }
        if (sHigh != null) { dataClass.High = DoubleValue(sHigh); }
        if (sLow != null) { dataClass.Low = DoubleValue(sLow); }
        // When LTP is absent, the bid stands in as the last price, so Close can still be derived
        // below.
        if (sLast != null) { dataClass.Last = DoubleValue(sLast); } else { if (sBid != null) { sLast = sBid; dataClass.Last = DoubleValue(sLast); } }
        if (sSize != null) { dataClass.LastSize = IntValue(sSize); }
        if (sVolume != null) { dataClass.Volume = IntValue(sVolume); }
        // Close is set only when both a net change and a last value, real or from the bid, are
        // present.
        if ((sNetChangeMid != null) && (sLast != null)) { dataClass.Close = GetPreviousClose(dataClass.Last, DoubleValue(sNetChangeMid)); }

        // *** TIME ***
        dataClass.Epoch = GetEpochFromMilliseconds(ts);
        dataClass.UpdateTime = LocalTime(dataClass.Epoch);

        // *** ENQUEUE ***
        _feedQueue.Enqueue(dataClass.ToString(SSEnums.ToStringType.Pipe));
      } catch (Exception ex) {
      }
    }

    void IHandyTableListener.OnUpdate(int itemPos, string itemName, IUpdateInfo update) {
      // These fields are updated before the type check, so every update counts, including MARKET
      // and any other type.
      _hasHit = true;
      _hitTime = DateTime.Now;
      _packetCount++;

      string ptype = ParseType(itemName);
      if (ptype == "CHART") {
        ProcessChartPacket(itemName, update);
      }

      if (ptype == "MARKET") {
        ProcessMarketPacket(itemName, update);
      }
    }
  }
}
