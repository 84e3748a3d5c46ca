/*
 * Holds one time bar as a protobuf message: a UTC timestamp, scaled open, high, low, close,
 * settlement and exchange-close prices, a trade date, tick counts, volume and open-interest
 * quantities, and an optional continuation segment. Each scalar field records whether it is
 * present in one shared bit mask, so it reads as 0 until set and is written only when its bit is
 * on. Each nested message field counts as present when it is non-null. Bytes come in through
 * Parser or MergeFrom(CodedInputStream), which hand off to InternalMergeFrom, and go out through
 * WriteTo, which hands off to InternalWriteTo. CalculateSize must count exactly the bytes
 * InternalWriteTo emits. Tags the class does not recognize are kept in _unknownFields, written
 * back out, and included in cloning, equality and hashing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Historical2 {

  #region Messages

  /// <summary>
  /// The debugger shows an instance through ToString, so what it displays is the JSON diagnostic
  /// text of the set fields, not the raw backing values.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class TimeBar : pb::IMessage<TimeBar>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory gives each parse its own new, empty
    /// TimeBar to fill.
    /// </summary>
    private static readonly pb::MessageParser<TimeBar> _parser = new pb::MessageParser<TimeBar>(() => new TimeBar());
    /// <summary>
    /// Stays null until an unrecognized tag is parsed or merged in, which is why every use of it
    /// below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Holds one presence bit per scalar field: 1 BarUtcTime, 2 open, 4 high, 8 low, 16 close, 32
    /// ScaledVolume, 64 TradeDate, 128 ScaledCommodityVolume, 256 ScaledOpenInterest, 512
    /// ScaledCommodityOpenInterest, 1024 settlement, 2048 TickVolume, 4096 CommodityTickVolume,
    /// 8192 ScaledExchangeClosePrice. The bits do not follow field-number order, because field 19
    /// takes 8192 after fields 12 and 13. A new scalar field needs a bit that no other field uses.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<TimeBar> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Takes the eighth entry of the message types that Historical2Reflection registers, so that
      // position must stay in step with the schema's message order.
      get { return global::Historical2.Historical2Reflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TimeBar() {
    }

    /// <summary>
    /// Scalars and presence bits are copied as they are, while each non-null nested message is
    /// cloned. The copy therefore never shares a nested object with other, and a null nested field
    /// stays null.
    /// </summary>
    public TimeBar(TimeBar other) : this() {
      // Copying the mask keeps presence intact, so a field unset in other still reads as its
      // default here, even though its stale backing value is also copied.
      _hasBits0 = other._hasBits0;
      barUtcTime_ = other.barUtcTime_;
      scaledOpenPrice_ = other.scaledOpenPrice_;
      scaledHighPrice_ = other.scaledHighPrice_;
      scaledLowPrice_ = other.scaledLowPrice_;
      scaledClosePrice_ = other.scaledClosePrice_;
      scaledVolume_ = other.scaledVolume_;
      volume_ = other.volume_ != null ? other.volume_.Clone() : null;
      tradeDate_ = other.tradeDate_;
      scaledCommodityVolume_ = other.scaledCommodityVolume_;
      commodityVolume_ = other.commodityVolume_ != null ? other.commodityVolume_.Clone() : null;
      scaledOpenInterest_ = other.scaledOpenInterest_;
      openInterest_ = other.openInterest_ != null ? other.openInterest_.Clone() : null;
      scaledCommodityOpenInterest_ = other.scaledCommodityOpenInterest_;
      commodityOpenInterest_ = other.commodityOpenInterest_ != null ? other.commodityOpenInterest_.Clone() : null;
      scaledSettlementPrice_ = other.scaledSettlementPrice_;
      scaledExchangeClosePrice_ = other.scaledExchangeClosePrice_;
      tickVolume_ = other.tickVolume_;
      commodityTickVolume_ = other.commodityTickVolume_;
      continuationSegment_ = other.continuationSegment_ != null ? other.continuationSegment_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TimeBar Clone() {
      return new TimeBar(this);
    }

    /// <summary>Field number for the "bar_utc_time" field.</summary>
    public const int BarUtcTimeFieldNumber = 1;
    /// <summary>
    /// Returned by the getter whenever bit 1 is clear, whatever barUtcTime_ holds.
    /// </summary>
    private readonly static long BarUtcTimeDefaultValue = 0L;

    private long barUtcTime_;

    /// <summary>
    /// For example, after BarUtcTime = 5 and then ClearBarUtcTime(), the getter returns 0 while
    /// barUtcTime_ still holds 5. Setting 0 explicitly makes HasBarUtcTime true, so the 0 is
    /// written on the wire.
    /// </summary>
    public long BarUtcTime {
      get { if ((_hasBits0 & 1) != 0) { return barUtcTime_; } else { return BarUtcTimeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        barUtcTime_ = value;
      }
    }
    public bool HasBarUtcTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>
    /// Only the bit is cleared. The backing value is left in place, but the getter, Equals,
    /// hashing, sizing and writing all check the bit first, so the old value is never seen.
    /// </summary>
    public void ClearBarUtcTime() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "scaled_open_price" field.</summary>
    public const int ScaledOpenPriceFieldNumber = 2;
    private readonly static long ScaledOpenPriceDefaultValue = 0L;

    private long scaledOpenPrice_;

    public long ScaledOpenPrice {
      get { if ((_hasBits0 & 2) != 0) { return scaledOpenPrice_; } else { return ScaledOpenPriceDefaultValue; } }
      set {
        _hasBits0 |= 2;
        scaledOpenPrice_ = value;
      }
    }
    public bool HasScaledOpenPrice {
      get { return (_hasBits0 & 2) != 0; }
    }
    public void ClearScaledOpenPrice() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "scaled_high_price" field.</summary>
    public const int ScaledHighPriceFieldNumber = 3;
    private readonly static long ScaledHighPriceDefaultValue = 0L;

    private long scaledHighPrice_;

    public long ScaledHighPrice {
      get { if ((_hasBits0 & 4) != 0) { return scaledHighPrice_; } else { return ScaledHighPriceDefaultValue; } }
      set {
        _hasBits0 |= 4;
        scaledHighPrice_ = value;
      }
    }
    public bool HasScaledHighPrice {
      get { return (_hasBits0 & 4) != 0; }
    }
    public void ClearScaledHighPrice() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "scaled_low_price" field.</summary>
    public const int ScaledLowPriceFieldNumber = 4;
    private readonly static long ScaledLowPriceDefaultValue = 0L;

    private long scaledLowPrice_;

    public long ScaledLowPrice {
      get { if ((_hasBits0 & 8) != 0) { return scaledLowPrice_; } else { return ScaledLowPriceDefaultValue; } }
      set {
        _hasBits0 |= 8;
        scaledLowPrice_ = value;
      }
    }
    public bool HasScaledLowPrice {
      get { return (_hasBits0 & 8) != 0; }
    }
    public void ClearScaledLowPrice() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "scaled_close_price" field.</summary>
    public const int ScaledClosePriceFieldNumber = 5;
    private readonly static long ScaledClosePriceDefaultValue = 0L;

    private long scaledClosePrice_;

    public long ScaledClosePrice {
      get { if ((_hasBits0 & 16) != 0) { return scaledClosePrice_; } else { return ScaledClosePriceDefaultValue; } }
      set {
        _hasBits0 |= 16;
        scaledClosePrice_ = value;
      }
    }
    public bool HasScaledClosePrice {
      get { return (_hasBits0 & 16) != 0; }
    }
    public void ClearScaledClosePrice() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "scaled_volume" field.</summary>
    public const int ScaledVolumeFieldNumber = 6;
    private readonly static ulong ScaledVolumeDefaultValue = 0UL;

    private ulong scaledVolume_;

    /// <summary>
    /// The property is marked obsolete, but it is still read, written and merged as field 6, an
    /// unsigned varint, by the methods below.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public ulong ScaledVolume {
      get { if ((_hasBits0 & 32) != 0) { return scaledVolume_; } else { return ScaledVolumeDefaultValue; } }
      set {
        _hasBits0 |= 32;
        scaledVolume_ = value;
      }
    }
    [global::System.ObsoleteAttribute]
    public bool HasScaledVolume {
      get { return (_hasBits0 & 32) != 0; }
    }
    [global::System.ObsoleteAttribute]
    public void ClearScaledVolume() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "volume" field.</summary>
    public const int VolumeFieldNumber = 15;
    /// <summary>
    /// Has no presence bit, because null means absent; assigning null through the setter clears the
    /// field.
    /// </summary>
    private Cqg.Decimal volume_;

    /// <summary>
    /// The getter returns the stored reference itself, so a change made through it also changes
    /// this bar and any size computed from it.
    /// </summary>
    public Cqg.Decimal Volume {
      get { return volume_; }
      set {
        volume_ = value;
      }
    }

    /// <summary>Field number for the "trade_date" field.</summary>
    public const int TradeDateFieldNumber = 7;
    private readonly static long TradeDateDefaultValue = 0L;

    private long tradeDate_;

    public long TradeDate {
      get { if ((_hasBits0 & 64) != 0) { return tradeDate_; } else { return TradeDateDefaultValue; } }
      set {
        _hasBits0 |= 64;
        tradeDate_ = value;
      }
    }
    public bool HasTradeDate {
      get { return (_hasBits0 & 64) != 0; }
    }
    public void ClearTradeDate() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "scaled_commodity_volume" field.</summary>
    public const int ScaledCommodityVolumeFieldNumber = 8;
    private readonly static ulong ScaledCommodityVolumeDefaultValue = 0UL;

    private ulong scaledCommodityVolume_;

    /// <summary>
    /// Obsolete like ScaledVolume, and still carried on the wire as field 8 with bit 128.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public ulong ScaledCommodityVolume {
      get { if ((_hasBits0 & 128) != 0) { return scaledCommodityVolume_; } else { return ScaledCommodityVolumeDefaultValue; } }
      set {
        _hasBits0 |= 128;
        scaledCommodityVolume_ = value;
      }
    }
    [global::System.ObsoleteAttribute]
    public bool HasScaledCommodityVolume {
      get { return (_hasBits0 & 128) != 0; }
    }
    [global::System.ObsoleteAttribute]
    public void ClearScaledCommodityVolume() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "commodity_volume" field.</summary>
    public const int CommodityVolumeFieldNumber = 16;
    private Cqg.Decimal commodityVolume_;

    public Cqg.Decimal CommodityVolume {
      get { return commodityVolume_; }
      set {
        commodityVolume_ = value;
      }
    }

    /// <summary>Field number for the "scaled_open_interest" field.</summary>
    public const int ScaledOpenInterestFieldNumber = 9;
    private readonly static ulong ScaledOpenInterestDefaultValue = 0UL;

    private ulong scaledOpenInterest_;

    /// <summary>
    /// Obsolete, and still serialized as field 9 with presence bit 256.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public ulong ScaledOpenInterest {
      get { if ((_hasBits0 & 256) != 0) { return scaledOpenInterest_; } else { return ScaledOpenInterestDefaultValue; } }
      set {
        _hasBits0 |= 256;
        scaledOpenInterest_ = value;
      }
    }
    [global::System.ObsoleteAttribute]
    public bool HasScaledOpenInterest {
      get { return (_hasBits0 & 256) != 0; }
    }
    [global::System.ObsoleteAttribute]
    public void ClearScaledOpenInterest() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "open_interest" field.</summary>
    public const int OpenInterestFieldNumber = 17;
    private Cqg.Decimal openInterest_;

    public Cqg.Decimal OpenInterest {
      get { return openInterest_; }
      set {
        openInterest_ = value;
      }
    }

    /// <summary>Field number for the "scaled_commodity_open_interest" field.</summary>
    public const int ScaledCommodityOpenInterestFieldNumber = 10;
    private readonly static ulong ScaledCommodityOpenInterestDefaultValue = 0UL;

    private ulong scaledCommodityOpenInterest_;

    /// <summary>
    /// Obsolete, and still serialized as field 10 with presence bit 512.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public ulong ScaledCommodityOpenInterest {
      get { if ((_hasBits0 & 512) != 0) { return scaledCommodityOpenInterest_; } else { return ScaledCommodityOpenInterestDefaultValue; } }
      set {
        _hasBits0 |= 512;
        scaledCommodityOpenInterest_ = value;
      }
    }
    [global::System.ObsoleteAttribute]
    public bool HasScaledCommodityOpenInterest {
      get { return (_hasBits0 & 512) != 0; }
    }
    [global::System.ObsoleteAttribute]
    public void ClearScaledCommodityOpenInterest() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "commodity_open_interest" field.</summary>
    public const int CommodityOpenInterestFieldNumber = 18;
    private Cqg.Decimal commodityOpenInterest_;

    public Cqg.Decimal CommodityOpenInterest {
      get { return commodityOpenInterest_; }
      set {
        commodityOpenInterest_ = value;
      }
    }

    /// <summary>Field number for the "scaled_settlement_price" field.</summary>
    public const int ScaledSettlementPriceFieldNumber = 11;
    private readonly static long ScaledSettlementPriceDefaultValue = 0L;

    private long scaledSettlementPrice_;

    public long ScaledSettlementPrice {
      get { if ((_hasBits0 & 1024) != 0) { return scaledSettlementPrice_; } else { return ScaledSettlementPriceDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        scaledSettlementPrice_ = value;
      }
    }
    public bool HasScaledSettlementPrice {
      get { return (_hasBits0 & 1024) != 0; }
    }
    public void ClearScaledSettlementPrice() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "scaled_exchange_close_price" field.</summary>
    public const int ScaledExchangeClosePriceFieldNumber = 19;
    private readonly static long ScaledExchangeClosePriceDefaultValue = 0L;

    private long scaledExchangeClosePrice_;

    /// <summary>
    /// Its presence bit is 8192 rather than the next free bit after settlement, so the mask and the
    /// field numbers cannot be mapped onto each other directly.
    /// </summary>
    public long ScaledExchangeClosePrice {
      get { if ((_hasBits0 & 8192) != 0) { return scaledExchangeClosePrice_; } else { return ScaledExchangeClosePriceDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        scaledExchangeClosePrice_ = value;
      }
    }
    public bool HasScaledExchangeClosePrice {
      get { return (_hasBits0 & 8192) != 0; }
    }
    public void ClearScaledExchangeClosePrice() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "tick_volume" field.</summary>
    public const int TickVolumeFieldNumber = 12;
    private readonly static ulong TickVolumeDefaultValue = 0UL;

    private ulong tickVolume_;

    public ulong TickVolume {
      get { if ((_hasBits0 & 2048) != 0) { return tickVolume_; } else { return TickVolumeDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        tickVolume_ = value;
      }
    }
    public bool HasTickVolume {
      get { return (_hasBits0 & 2048) != 0; }
    }
    public void ClearTickVolume() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "commodity_tick_volume" field.</summary>
    public const int CommodityTickVolumeFieldNumber = 13;
    private readonly static ulong CommodityTickVolumeDefaultValue = 0UL;

    private ulong commodityTickVolume_;

    public ulong CommodityTickVolume {
      get { if ((_hasBits0 & 4096) != 0) { return commodityTickVolume_; } else { return CommodityTickVolumeDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        commodityTickVolume_ = value;
      }
    }
    public bool HasCommodityTickVolume {
      get { return (_hasBits0 & 4096) != 0; }
    }
    public void ClearCommodityTickVolume() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "continuation_segment" field.</summary>
    public const int ContinuationSegmentFieldNumber = 14;
    /// <summary>
    /// A nested message whose presence is its non-null reference, and it is merged rather than
    /// replaced when parsed or merged again.
    /// </summary>
    private ContinuationSegment continuationSegment_;

    public ContinuationSegment ContinuationSegment {
      get { return continuationSegment_; }
      set {
        continuationSegment_ = value;
      }
    }

    /// <summary>
    /// A non-TimeBar argument becomes null through the as cast, so the call returns false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as TimeBar);
    }

    /// <summary>
    /// Scalars are compared through their getters, so a field that is unset and one explicitly set
    /// to 0 compare equal. Nested messages go through static object.Equals, which treats two nulls
    /// as equal and one null as unequal.
    /// </summary>
    public bool Equals(TimeBar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BarUtcTime != other.BarUtcTime) return false;
      if (ScaledOpenPrice != other.ScaledOpenPrice) return false;
      if (ScaledHighPrice != other.ScaledHighPrice) return false;
      if (ScaledLowPrice != other.ScaledLowPrice) return false;
      if (ScaledClosePrice != other.ScaledClosePrice) return false;
      if (ScaledVolume != other.ScaledVolume) return false;
      if (!object.Equals(Volume, other.Volume)) return false;
      if (TradeDate != other.TradeDate) return false;
      if (ScaledCommodityVolume != other.ScaledCommodityVolume) return false;
      if (!object.Equals(CommodityVolume, other.CommodityVolume)) return false;
      if (ScaledOpenInterest != other.ScaledOpenInterest) return false;
      if (!object.Equals(OpenInterest, other.OpenInterest)) return false;
      if (ScaledCommodityOpenInterest != other.ScaledCommodityOpenInterest) return false;
      if (!object.Equals(CommodityOpenInterest, other.CommodityOpenInterest)) return false;
      if (ScaledSettlementPrice != other.ScaledSettlementPrice) return false;
      if (ScaledExchangeClosePrice != other.ScaledExchangeClosePrice) return false;
      if (TickVolume != other.TickVolume) return false;
      if (CommodityTickVolume != other.CommodityTickVolume) return false;
      if (!object.Equals(ContinuationSegment, other.ContinuationSegment)) return false;
      // Unknown fields take part, so two bars with the same known fields differ if one kept an
      // unrecognized tag.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in only the set scalars and the non-null nested messages, so fields
    /// that are absent add nothing to the hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (HasBarUtcTime) hash ^= BarUtcTime.GetHashCode();
      if (HasScaledOpenPrice) hash ^= ScaledOpenPrice.GetHashCode();
      if (HasScaledHighPrice) hash ^= ScaledHighPrice.GetHashCode();
      if (HasScaledLowPrice) hash ^= ScaledLowPrice.GetHashCode();
      if (HasScaledClosePrice) hash ^= ScaledClosePrice.GetHashCode();
      if (HasScaledVolume) hash ^= ScaledVolume.GetHashCode();
      if (volume_ != null) hash ^= Volume.GetHashCode();
      if (HasTradeDate) hash ^= TradeDate.GetHashCode();
      if (HasScaledCommodityVolume) hash ^= ScaledCommodityVolume.GetHashCode();
      if (commodityVolume_ != null) hash ^= CommodityVolume.GetHashCode();
      if (HasScaledOpenInterest) hash ^= ScaledOpenInterest.GetHashCode();
      if (openInterest_ != null) hash ^= OpenInterest.GetHashCode();
      if (HasScaledCommodityOpenInterest) hash ^= ScaledCommodityOpenInterest.GetHashCode();
      if (commodityOpenInterest_ != null) hash ^= CommodityOpenInterest.GetHashCode();
      if (HasScaledSettlementPrice) hash ^= ScaledSettlementPrice.GetHashCode();
      if (HasScaledExchangeClosePrice) hash ^= ScaledExchangeClosePrice.GetHashCode();
      if (HasTickVolume) hash ^= TickVolume.GetHashCode();
      if (HasCommodityTickVolume) hash ^= CommodityTickVolume.GetHashCode();
      if (continuationSegment_ != null) hash ^= ContinuationSegment.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Produces the JSON diagnostic form, which is what the debugger display above relies on.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage ends up calling InternalWriteTo below, so that method alone decides the
      // byte layout.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order: 1 to 14, then Volume (15), the other three
    /// Decimal fields (16 to 18), and ScaledExchangeClosePrice (19) last. Each tag is the field
    /// number times 8 plus the wire type. For example, BarUtcTime is field 1, a varint, so its tag
    /// is 8, and ContinuationSegment is field 14, length-delimited (type 2), so its tag is 14*8+2 =
    /// 114.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasBarUtcTime) {
        output.WriteRawTag(8);
        // Uses zigzag encoding, which maps -1 to 1 and 1 to 2, so negative timestamps and prices
        // stay short instead of taking ten bytes.
        output.WriteSInt64(BarUtcTime);
      }
      if (HasScaledOpenPrice) {
        output.WriteRawTag(16);
        output.WriteSInt64(ScaledOpenPrice);
      }
      if (HasScaledHighPrice) {
        output.WriteRawTag(24);
        output.WriteSInt64(ScaledHighPrice);
      }
      if (HasScaledLowPrice) {
        output.WriteRawTag(32);
        output.WriteSInt64(ScaledLowPrice);
      }
      if (HasScaledClosePrice) {
        output.WriteRawTag(40);
        output.WriteSInt64(ScaledClosePrice);
      }
      if (HasScaledVolume) {
        output.WriteRawTag(48);
        // The unsigned quantities are written as plain varints, with no zigzag step.
        output.WriteUInt64(ScaledVolume);
      }
      if (HasTradeDate) {
        output.WriteRawTag(56);
        output.WriteSInt64(TradeDate);
      }
      if (HasScaledCommodityVolume) {
        output.WriteRawTag(64);
        output.WriteUInt64(ScaledCommodityVolume);
      }
      if (HasScaledOpenInterest) {
        output.WriteRawTag(72);
        output.WriteUInt64(ScaledOpenInterest);
      }
      if (HasScaledCommodityOpenInterest) {
        output.WriteRawTag(80);
        output.WriteUInt64(ScaledCommodityOpenInterest);
      }
      if (HasScaledSettlementPrice) {
        output.WriteRawTag(88);
        output.WriteSInt64(ScaledSettlementPrice);
      }
      if (HasTickVolume) {
        output.WriteRawTag(96);
        output.WriteUInt64(TickVolume);
      }
      if (HasCommodityTickVolume) {
        output.WriteRawTag(104);
        output.WriteUInt64(CommodityTickVolume);
      }
      if (continuationSegment_ != null) {
        output.WriteRawTag(114);
        // WriteMessage puts the nested message's length before its bytes, and ComputeMessageSize
        // in CalculateSize counts that length as well.
        output.WriteMessage(ContinuationSegment);
      }
      if (volume_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(Volume);
      }
      if (commodityVolume_ != null) {
        // Field 16, length-delimited, gives tag 16*8+2 = 130, which is over 127 and so takes two
        // varint bytes. The first is 130 & 127 = 2 with the continuation bit set, which is 130,
        // and the second is 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(CommodityVolume);
      }
      if (openInterest_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(OpenInterest);
      }
      if (commodityOpenInterest_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(CommodityOpenInterest);
      }
      if (HasScaledExchangeClosePrice) {
        // Field 19 as a varint gives tag 152. It encodes as (152 & 127) | 128 = 152, followed by
        // 152 >> 7 = 1, which is why CalculateSize adds 2 for this field.
        output.WriteRawTag(152, 1);
        output.WriteSInt64(ScaledExchangeClosePrice);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known fields, so a bar parsed and written again
        // keeps tags this class does not know.
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must mirror InternalWriteTo field for field. Fields 1 to 15 take a 1-byte tag and fields 16
    /// to 19 a 2-byte tag. Every field written there must be counted here under the same presence
    /// test, or the length prefixes of enclosing messages come out wrong.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasBarUtcTime) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(BarUtcTime);
      }
      if (HasScaledOpenPrice) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(ScaledOpenPrice);
      }
      if (HasScaledHighPrice) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(ScaledHighPrice);
      }
      if (HasScaledLowPrice) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(ScaledLowPrice);
      }
      if (HasScaledClosePrice) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(ScaledClosePrice);
      }
      if (HasScaledVolume) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ScaledVolume);
      }
      if (volume_ != null) {
        // Volume is field 15, so 15*8+2 = 122 still fits in one tag byte, unlike the Decimal
        // fields after it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Volume);
      }
      if (HasTradeDate) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(TradeDate);
      }
      if (HasScaledCommodityVolume) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ScaledCommodityVolume);
      }
      if (commodityVolume_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CommodityVolume);
      }
      if (HasScaledOpenInterest) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ScaledOpenInterest);
      }
      if (openInterest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OpenInterest);
      }
      if (HasScaledCommodityOpenInterest) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ScaledCommodityOpenInterest);
      }
      if (commodityOpenInterest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CommodityOpenInterest);
      }
      if (HasScaledSettlementPrice) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(ScaledSettlementPrice);
      }
      if (HasScaledExchangeClosePrice) {
        // Counts 2 tag bytes even though the field sits next to 1-byte fields here, because its
        // field number is 19.
        size += 2 + pb::CodedOutputStream.ComputeSInt64Size(ScaledExchangeClosePrice);
      }
      if (HasTickVolume) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TickVolume);
      }
      if (HasCommodityTickVolume) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CommodityTickVolume);
      }
      if (continuationSegment_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContinuationSegment);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Set scalars in other overwrite this bar's values, while unset ones leave them alone. Nested
    /// messages are merged field by field, so subfields other lacks survive. A null other changes
    /// nothing.
    /// </summary>
    public void MergeFrom(TimeBar other) {
      if (other == null) {
        return;
      }
      if (other.HasBarUtcTime) {
        BarUtcTime = other.BarUtcTime;
      }
      if (other.HasScaledOpenPrice) {
        ScaledOpenPrice = other.ScaledOpenPrice;
      }
      if (other.HasScaledHighPrice) {
        ScaledHighPrice = other.ScaledHighPrice;
      }
      if (other.HasScaledLowPrice) {
        ScaledLowPrice = other.ScaledLowPrice;
      }
      if (other.HasScaledClosePrice) {
        ScaledClosePrice = other.ScaledClosePrice;
      }
      if (other.HasScaledVolume) {
        ScaledVolume = other.ScaledVolume;
      }
      if (other.volume_ != null) {
        if (volume_ == null) {
          // A new empty Decimal is created and merged into, rather than assigning other's
          // reference, so this bar never shares a nested object with other.
          Volume = new global::Cqg.Decimal();
        }
        Volume.MergeFrom(other.Volume);
      }
      if (other.HasTradeDate) {
        TradeDate = other.TradeDate;
      }
      if (other.HasScaledCommodityVolume) {
        ScaledCommodityVolume = other.ScaledCommodityVolume;
      }
      if (other.commodityVolume_ != null) {
        if (commodityVolume_ == null) {
          CommodityVolume = new global::Cqg.Decimal();
        }
        CommodityVolume.MergeFrom(other.CommodityVolume);
      }
      if (other.HasScaledOpenInterest) {
        ScaledOpenInterest = other.ScaledOpenInterest;
      }
      if (other.openInterest_ != null) {
        if (openInterest_ == null) {
          OpenInterest = new global::Cqg.Decimal();
        }
        OpenInterest.MergeFrom(other.OpenInterest);
      }
      if (other.HasScaledCommodityOpenInterest) {
        ScaledCommodityOpenInterest = other.ScaledCommodityOpenInterest;
      }
      if (other.commodityOpenInterest_ != null) {
        if (commodityOpenInterest_ == null) {
          CommodityOpenInterest = new global::Cqg.Decimal();
        }
        CommodityOpenInterest.MergeFrom(other.CommodityOpenInterest);
      }
      if (other.HasScaledSettlementPrice) {
        ScaledSettlementPrice = other.ScaledSettlementPrice;
      }
      if (other.HasScaledExchangeClosePrice) {
        ScaledExchangeClosePrice = other.ScaledExchangeClosePrice;
      }
      if (other.HasTickVolume) {
        TickVolume = other.TickVolume;
      }
      if (other.HasCommodityTickVolume) {
        CommodityTickVolume = other.CommodityTickVolume;
      }
      if (other.continuationSegment_ != null) {
        if (continuationSegment_ == null) {
          // Follows the same rule as the Decimal fields: a new instance first, then a field-wise
          // merge from other.
          ContinuationSegment = new global::Historical2.ContinuationSegment();
        }
        ContinuationSegment.MergeFrom(other.ContinuationSegment);
      }
      // Merges other's unknown fields into this bar's, so tags kept by either side are written on
      // the next serialization.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below. Fields already set stay unless the input
      // carries them again.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A scalar seen twice keeps its
    /// last value, and a nested message seen twice is merged into the existing instance.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group, so the loop stops here and reads nothing more from the input.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch (tag) {
          default:
            // Takes every tag not listed below, including a known field sent with another wire
            // type. For example, field 1 as a fixed64 arrives as tag 9 rather than 8 and is kept
            // as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            BarUtcTime = input.ReadSInt64();
            break;
          }
          case 16: {
            ScaledOpenPrice = input.ReadSInt64();
            break;
          }
          case 24: {
            ScaledHighPrice = input.ReadSInt64();
            break;
          }
          case 32: {
            ScaledLowPrice = input.ReadSInt64();
            break;
          }
          case 40: {
            ScaledClosePrice = input.ReadSInt64();
            break;
          }
          case 48: {
            ScaledVolume = input.ReadUInt64();
            break;
          }
          case 56: {
            TradeDate = input.ReadSInt64();
            break;
          }
          case 64: {
            ScaledCommodityVolume = input.ReadUInt64();
            break;
          }
          case 72: {
            ScaledOpenInterest = input.ReadUInt64();
            break;
          }
          case 80: {
            ScaledCommodityOpenInterest = input.ReadUInt64();
            break;
          }
          case 88: {
            ScaledSettlementPrice = input.ReadSInt64();
            break;
          }
          case 96: {
            TickVolume = input.ReadUInt64();
            break;
          }
          case 104: {
            CommodityTickVolume = input.ReadUInt64();
            break;
          }
          case 114: {
            // A new segment is created only when none exists, so a second occurrence of field 14
            // merges into the first rather than replacing it.
            if (continuationSegment_ == null) {
              ContinuationSegment = new global::Historical2.ContinuationSegment();
            }
            input.ReadMessage(ContinuationSegment);
            break;
          }
          case 122: {
            if (volume_ == null) {
              Volume = new global::Cqg.Decimal();
            }
            input.ReadMessage(Volume);
            break;
          }
          // ReadTag returns the decoded tag value, so the two bytes (130, 1) written for field 16
          // arrive here as 130.
          case 130: {
            if (commodityVolume_ == null) {
              CommodityVolume = new global::Cqg.Decimal();
            }
            input.ReadMessage(CommodityVolume);
            break;
          }
          case 138: {
            if (openInterest_ == null) {
              OpenInterest = new global::Cqg.Decimal();
            }
            input.ReadMessage(OpenInterest);
            break;
          }
          case 146: {
            if (commodityOpenInterest_ == null) {
              CommodityOpenInterest = new global::Cqg.Decimal();
            }
            input.ReadMessage(CommodityOpenInterest);
            break;
          }
          // Field 19 as a zigzag varint arrives as the decoded tag 152, the same value
          // InternalWriteTo writes as two bytes.
          case 152: {
            ScaledExchangeClosePrice = input.ReadSInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
