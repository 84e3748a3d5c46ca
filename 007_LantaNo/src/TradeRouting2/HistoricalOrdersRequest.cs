/*
 * Holds a request for historical orders as a protocol buffers message: a date range of two Unix
 * timestamps, a list of account ids, an optional snapshot filter, status-report limits, a parent
 * chain order id and two inclusion flags. Scalar fields track whether they were set through bits
 * in _hasBits0, while the string and the nested filter track it by being non-null, and the scalar
 * and string getters return a fixed default when unset. Serialization goes through WriteTo and
 * CalculateSize, which emit or count only present fields and a non-empty account list. Parsing
 * goes through the parser or MergeFrom, which reads tags until the input ends and keeps
 * unrecognized fields so they are written back out. Clone and the copy constructor copy the list,
 * the filter and the unknown fields rather than sharing them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TradeRouting2 {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class HistoricalOrdersRequest : pb::IMessage<HistoricalOrdersRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// Parser instances build an empty message through this factory and then merge the input into it,
  /// so parsing and MergeFrom share one path.
  /// </summary>
  private static readonly pb::MessageParser<HistoricalOrdersRequest> _parser = new pb::MessageParser<HistoricalOrdersRequest>(() => new HistoricalOrdersRequest());
  /// <summary>
  /// Fields whose tags are not recognized are kept here during parsing and written back after the
  /// known fields; it stays null until one such field is seen.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 from_date, 2 to_date, 4 include_cross_orders, 8 max_order_status_count, 16
  /// max_transaction_status_count, 32 include_algo_strategy_child_orders; the string and the filter
  /// use null instead.
  /// </summary>
  private int _hasBits0;
  /// <summary>
  /// Readonly and never null; repeated fields have no presence bit, and an empty list counts as
  /// absent.
  /// </summary>
  private readonly pbc::RepeatedField<int> accountIds_ = new pbc::RepeatedField<int>();

  /// <summary>Field number for the "from_date" field.</summary>
  public const int FromDateFieldNumber = 1;
  /// <summary>Field number for the "to_date" field.</summary>
  public const int ToDateFieldNumber = 2;
  /// <summary>Field number for the "account_ids" field.</summary>
  public const int AccountIdsFieldNumber = 3;
  /// <summary>Field number for the "include_cross_orders" field.</summary>
  public const int IncludeCrossOrdersFieldNumber = 4;
  /// <summary>Field number for the "order_snapshot_filter" field.</summary>
  public const int OrderSnapshotFilterFieldNumber = 5;
  /// <summary>Field number for the "max_order_status_count" field.</summary>
  public const int MaxOrderStatusCountFieldNumber = 6;
  /// <summary>Field number for the "max_transaction_status_count" field.</summary>
  public const int MaxTransactionStatusCountFieldNumber = 7;
  /// <summary>Field number for the "parent_chain_order_id" field.</summary>
  public const int ParentChainOrderIdFieldNumber = 8;
  /// <summary>Field number for the "include_algo_strategy_child_orders" field.</summary>
  public const int IncludeAlgoStrategyChildOrdersFieldNumber = 9;

  /// <summary>Parser.</summary>
  public static pb::MessageParser<HistoricalOrdersRequest> Parser { get { return _parser; } }

  /// <summary>Descriptor.</summary>
  public static pbr::MessageDescriptor Descriptor {
    // Index 19 must match this message's position in the descriptor's list of message types.
    get { return TradeRouting2Reflection.Descriptor.MessageTypes[19]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Constructor.</summary>
  public HistoricalOrdersRequest() {
  }

  /// <summary>Copy constructor.</summary>
  public HistoricalOrdersRequest(HistoricalOrdersRequest other) : this() {
    _hasBits0 = other._hasBits0;
    fromDate_ = other.fromDate_;
    toDate_ = other.toDate_;
    // The list and the filter are cloned so the copy can be changed without touching the source;
    // the string and scalars are immutable values and are assigned directly.
    accountIds_ = other.accountIds_.Clone();
    includeCrossOrders_ = other.includeCrossOrders_;
    orderSnapshotFilter_ = other.orderSnapshotFilter_ != null ? other.orderSnapshotFilter_.Clone() : null;
    maxOrderStatusCount_ = other.maxOrderStatusCount_;
    maxTransactionStatusCount_ = other.maxTransactionStatusCount_;
    parentChainOrderId_ = other.parentChainOrderId_;
    includeAlgoStrategyChildOrders_ = other.includeAlgoStrategyChildOrders_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>Creates a deep clone of this object.</summary>
  public HistoricalOrdersRequest Clone() {
    return new HistoricalOrdersRequest(this);
  }

  /// <summary>Gets whether the "from_date" field is set</summary>
  public bool HasFromDate {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "from_date" field</summary>
  public void ClearFromDate() {
    // Only the bit is dropped; fromDate_ keeps its old value, but the getter then returns the
    // default 0.
    _hasBits0 &= ~1;
  }

  /// <summary>Gets whether the "to_date" field is set</summary>
  public bool HasToDate {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "to_date" field</summary>
  public void ClearToDate() {
    _hasBits0 &= ~2;
  }

  /// <summary>
  /// Tag 24 is field 3 with the varint wire type (3 &lt;&lt; 3 | 0), and values use zigzag sint32
  /// encoding, so -1 becomes 1 and 1 becomes 2; with a varint tag, each entry is written with its
  /// own tag rather than packed.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_accountIds_codec
      = pb::FieldCodec.ForSInt32(24);
  public pbc::RepeatedField<int> AccountIds {
    get { return accountIds_; }
  }

  /// <summary>Gets whether the "include_cross_orders" field is set</summary>
  public bool HasIncludeCrossOrders {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "include_cross_orders" field</summary>
  public void ClearIncludeCrossOrders() {
    _hasBits0 &= ~4;
  }

  /// <summary>
  /// Presence is null versus non-null; assigning null through the setter removes the filter from
  /// the output.
  /// </summary>
  private OrderSnapshotFilter orderSnapshotFilter_;
  /// <summary>
  /// Filter on specific order snapshot statuses
  /// </summary>
  public OrderSnapshotFilter OrderSnapshotFilter {
    get { return orderSnapshotFilter_; }
    set {
      orderSnapshotFilter_ = value;
    }
  }

  /// <summary>Gets whether the "max_order_status_count" field is set</summary>
  public bool HasMaxOrderStatusCount {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "max_order_status_count" field</summary>
  public void ClearMaxOrderStatusCount() {
    _hasBits0 &= ~8;
  }

  /// <summary>Gets whether the "max_transaction_status_count" field is set</summary>
  public bool HasMaxTransactionStatusCount {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "max_transaction_status_count" field</summary>
  public void ClearMaxTransactionStatusCount() {
    _hasBits0 &= ~16;
  }

  /// <summary>Gets whether the "parent_chain_order_id" field is set</summary>
  public bool HasParentChainOrderId {
    // Presence is tracked by the field being non-null rather than by a bit, and
    // ClearParentChainOrderId resets it to null.
    get { return parentChainOrderId_ != null; }
  }
  /// <summary>Clears the value of the "parent_chain_order_id" field</summary>
  public void ClearParentChainOrderId() {
    parentChainOrderId_ = null;
  }

  /// <summary>Gets whether the "include_algo_strategy_child_orders" field is set</summary>
  public bool HasIncludeAlgoStrategyChildOrders {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "include_algo_strategy_child_orders" field</summary>
  public void ClearIncludeAlgoStrategyChildOrders() {
    _hasBits0 &= ~32;
  }

  private static readonly long FromDateDefaultValue = 0L;

  private long fromDate_;
  /// <summary>
  /// Unix Timestamp
  /// </summary>
  public long FromDate {
    // When bit 1 is clear, this returns 0 whatever fromDate_ still holds, so a cleared value reads
    // as 0.
    get { if ((_hasBits0 & 1) != 0) { return fromDate_; } else { return FromDateDefaultValue; } }
    set {
      // Setting any value, including 0, marks the field as present so it is serialized; within
      // this object, only ClearFromDate removes the mark.
      _hasBits0 |= 1;
      fromDate_ = value;
    }
  }

  private static readonly long ToDateDefaultValue = 0L;

  private long toDate_;
  /// <summary>
  /// Unix Timestamp
  /// </summary>
  public long ToDate {
    get { if ((_hasBits0 & 2) != 0) { return toDate_; } else { return ToDateDefaultValue; } }
    set {
      _hasBits0 |= 2;
      toDate_ = value;
    }
  }

  private static readonly bool IncludeCrossOrdersDefaultValue = false;

  private bool includeCrossOrders_;
  public bool IncludeCrossOrders {
    get { if ((_hasBits0 & 4) != 0) { return includeCrossOrders_; } else { return IncludeCrossOrdersDefaultValue; } }
    set {
      _hasBits0 |= 4;
      includeCrossOrders_ = value;
    }
  }

  private static readonly uint MaxOrderStatusCountDefaultValue = 0;

  private uint maxOrderStatusCount_;
  /// <summary>
  /// If set, OrderStatus reports up to this limit will be provided in the order record
  /// </summary>
  public uint MaxOrderStatusCount {
    get { if ((_hasBits0 & 8) != 0) { return maxOrderStatusCount_; } else { return MaxOrderStatusCountDefaultValue; } }
    set {
      _hasBits0 |= 8;
      maxOrderStatusCount_ = value;
    }
  }

  private static readonly uint MaxTransactionStatusCountDefaultValue = 0;

  private uint maxTransactionStatusCount_;
  /// <summary>
  /// If set, TransactionStatus reports up to this limit will be provided in the order record
  /// </summary>
  public uint MaxTransactionStatusCount {
    get { if ((_hasBits0 & 16) != 0) { return maxTransactionStatusCount_; } else { return MaxTransactionStatusCountDefaultValue; } }
    set {
      _hasBits0 |= 16;
      maxTransactionStatusCount_ = value;
    }
  }

  private static readonly string ParentChainOrderIdDefaultValue = "";

  private string parentChainOrderId_;
  /// <summary>
  /// If set, orders which have this chain order id as a parent are included
  /// </summary>
  public string ParentChainOrderId {
    get { return parentChainOrderId_ ?? ParentChainOrderIdDefaultValue; }
    set {
      // CheckNotNull throws ArgumentNullException on null; use ClearParentChainOrderId to unset
      // the field instead.
      parentChainOrderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  private static readonly bool IncludeAlgoStrategyChildOrdersDefaultValue = false;

  private bool includeAlgoStrategyChildOrders_;
  public bool IncludeAlgoStrategyChildOrders {
    get { if ((_hasBits0 & 32) != 0) { return includeAlgoStrategyChildOrders_; } else { return IncludeAlgoStrategyChildOrdersDefaultValue; } }
    set {
      _hasBits0 |= 32;
      includeAlgoStrategyChildOrders_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast yields null for other types, which the typed overload treats as unequal.
    return Equals(other as HistoricalOrdersRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(HistoricalOrdersRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters, so fields are compared by their effective values with
    // defaults filled in, not by presence bits.
    if (FromDate != other.FromDate) return false;
    if (ToDate != other.ToDate) return false;
    // RepeatedField equality compares elements in order.
    if(!accountIds_.Equals(other.accountIds_)) return false;
    if (IncludeCrossOrders != other.IncludeCrossOrders) return false;
    if (!object.Equals(OrderSnapshotFilter, other.OrderSnapshotFilter)) return false;
    if (MaxOrderStatusCount != other.MaxOrderStatusCount) return false;
    if (MaxTransactionStatusCount != other.MaxTransactionStatusCount) return false;
    if (ParentChainOrderId != other.ParentChainOrderId) return false;
    if (IncludeAlgoStrategyChildOrders != other.IncludeAlgoStrategyChildOrders) return false;
    // Unknown fields must match too, so two messages that differ only in unrecognized data are not
    // equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each present field's hash is XORed in, and unset scalars are skipped.
    int hash = 1;
    if (HasFromDate) hash ^= FromDate.GetHashCode();
    if (HasToDate) hash ^= ToDate.GetHashCode();
    hash ^= accountIds_.GetHashCode();
    if (HasIncludeCrossOrders) hash ^= IncludeCrossOrders.GetHashCode();
    if (orderSnapshotFilter_ != null) hash ^= OrderSnapshotFilter.GetHashCode();
    if (HasMaxOrderStatusCount) hash ^= MaxOrderStatusCount.GetHashCode();
    if (HasMaxTransactionStatusCount) hash ^= MaxTransactionStatusCount.GetHashCode();
    if (HasParentChainOrderId) hash ^= ParentChainOrderId.GetHashCode();
    if (HasIncludeAlgoStrategyChildOrders) hash ^= IncludeAlgoStrategyChildOrders.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // The DebuggerDisplay attribute on the class uses this, so the debugger shows a JSON form of
    // the set fields.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes into InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order, each only if present; each raw tag is the field
    // number shifted left three bits ORed with the wire type, e.g. 8 for field 1 varint and 42 for
    // field 5 length-delimited.
    if (HasFromDate) {
      output.WriteRawTag(8);
      // Zigzag sint64 encoding keeps negative timestamps short: -1 is written as the one-byte
      // varint 1 rather than ten bytes.
      output.WriteSInt64(FromDate);
    }
    if (HasToDate) {
      output.WriteRawTag(16);
      output.WriteSInt64(ToDate);
    }
    // Nothing is written when the list is empty.
    accountIds_.WriteTo(ref output, _repeated_accountIds_codec);
    if (HasIncludeCrossOrders) {
      output.WriteRawTag(32);
      output.WriteBool(IncludeCrossOrders);
    }
    if (orderSnapshotFilter_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(OrderSnapshotFilter);
    }
    if (HasMaxOrderStatusCount) {
      output.WriteRawTag(48);
      output.WriteUInt32(MaxOrderStatusCount);
    }
    if (HasMaxTransactionStatusCount) {
      output.WriteRawTag(56);
      output.WriteUInt32(MaxTransactionStatusCount);
    }
    if (HasParentChainOrderId) {
      output.WriteRawTag(66);
      output.WriteString(ParentChainOrderId);
    }
    if (HasIncludeAlgoStrategyChildOrders) {
      output.WriteRawTag(72);
      output.WriteBool(IncludeAlgoStrategyChildOrders);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must agree byte for byte with InternalWriteTo; each tag here costs one byte because all
    // field numbers are below 16.
    int size = 0;
    if (HasFromDate) {
      // Example: FromDate -1 zigzags to 1, a one-byte varint, so this adds 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeSInt64Size(FromDate);
    }
    if (HasToDate) {
      size += 1 + pb::CodedOutputStream.ComputeSInt64Size(ToDate);
    }
    size += accountIds_.CalculateSize(_repeated_accountIds_codec);
    if (HasIncludeCrossOrders) {
      // One tag byte plus one byte for the bool value.
      size += 1 + 1;
    }
    if (orderSnapshotFilter_ != null) {
      // ComputeMessageSize includes the length prefix in front of the nested message's bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OrderSnapshotFilter);
    }
    if (HasMaxOrderStatusCount) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxOrderStatusCount);
    }
    if (HasMaxTransactionStatusCount) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTransactionStatusCount);
    }
    if (HasParentChainOrderId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentChainOrderId);
    }
    if (HasIncludeAlgoStrategyChildOrders) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(HistoricalOrdersRequest other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only fields set on the source overwrite here, so unset source fields never reset values
    // already present.
    if (other.HasFromDate) {
      FromDate = other.FromDate;
    }
    if (other.HasToDate) {
      ToDate = other.ToDate;
    }
    // Account ids are appended, not replaced: merging [1,2] into [3] gives [3,1,2].
    accountIds_.Add(other.accountIds_);
    if (other.HasIncludeCrossOrders) {
      IncludeCrossOrders = other.IncludeCrossOrders;
    }
    if (other.orderSnapshotFilter_ != null) {
      // An absent filter is first created empty, so the source's filter is merged field by field
      // rather than shared by reference.
      if (orderSnapshotFilter_ == null) {
        OrderSnapshotFilter = new OrderSnapshotFilter();
      }
      OrderSnapshotFilter.MergeFrom(other.OrderSnapshotFilter);
    }
    if (other.HasMaxOrderStatusCount) {
      MaxOrderStatusCount = other.MaxOrderStatusCount;
    }
    if (other.HasMaxTransactionStatusCount) {
      MaxTransactionStatusCount = other.MaxTransactionStatusCount;
    }
    if (other.HasParentChainOrderId) {
      ParentChainOrderId = other.ParentChainOrderId;
    }
    if (other.HasIncludeAlgoStrategyChildOrders) {
      IncludeAlgoStrategyChildOrders = other.IncludeAlgoStrategyChildOrders;
    }
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage routes into InternalMergeFrom below; existing values stay unless the input
    // sets them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 marks an end group; returning here hands control back to the reader of the
    // enclosing group.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Tags not matched below are stored rather than dropped, so they survive a read followed
          // by a write.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A repeated tag for a scalar overwrites the earlier value, so the last occurrence wins.
          FromDate = input.ReadSInt64();
          break;
        }
        case 16: {
          ToDate = input.ReadSInt64();
          break;
        }
        // 24 is one unpacked varint entry and 26 is the packed, length-delimited form of field 3;
        // both are accepted and appended.
        case 24:
        case 26: {
          accountIds_.AddEntriesFrom(ref input, _repeated_accountIds_codec);
          break;
        }
        case 32: {
          IncludeCrossOrders = input.ReadBool();
          break;
        }
        case 42: {
          // A second occurrence of field 5 merges into the filter already read instead of
          // replacing it.
          if (orderSnapshotFilter_ == null) {
            OrderSnapshotFilter = new OrderSnapshotFilter();
          }
          input.ReadMessage(OrderSnapshotFilter);
          break;
        }
        case 48: {
          MaxOrderStatusCount = input.ReadUInt32();
          break;
        }
        case 56: {
          MaxTransactionStatusCount = input.ReadUInt32();
          break;
        }
        case 66: {
          ParentChainOrderId = input.ReadString();
          break;
        }
        case 72: {
          IncludeAlgoStrategyChildOrders = input.ReadBool();
          break;
        }
      }
    }
  }
}
#endregion

}
#endregion
