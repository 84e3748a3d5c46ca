/*
 * Protobuf message carrying an optional nested Order (field 1) and an optional bool Suspend (field
 * 2), whose presence is tracked by a bit in _hasBits0. Parsing in InternalMergeFrom reads tags
 * until the input ends or an end-group tag appears, creating Order lazily and sending unrecognised
 * fields to _unknownFields so they are written back out unchanged. CalculateSize and
 * InternalWriteTo check presence the same way, so the computed size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Order2 {
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class NewOrder : pb::IMessage<NewOrder>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<NewOrder> _parser = new pb::MessageParser<NewOrder>(() => new NewOrder());
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Bit 1 records whether Suspend was assigned, so an explicit false can be told apart from never
  /// set.
  /// </summary>
  private int _hasBits0;
  public static pb::MessageParser<NewOrder> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Order2.Order2Reflection.Descriptor.MessageTypes[10]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public NewOrder() {
  }

  public NewOrder(NewOrder other) : this() {
    _hasBits0 = other._hasBits0;
    // Order is deep-copied through its own Clone, and a null Order stays null.
    order_ = other.order_ != null ? other.order_.Clone() : null;
    suspend_ = other.suspend_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public NewOrder Clone() {
    return new NewOrder(this);
  }

  public const int OrderFieldNumber = 1;
  private global::Order2.Order order_;
/// <summary>
///委托对象
/// </summary>
  public global::Order2.Order Order {
    get { return order_; }
    set {
      order_ = value;
    }
  }

  /// <summary>Field number for the "suspend" field.</summary>
  public const int SuspendFieldNumber = 2;
  private static readonly bool SuspendDefaultValue = false;

  private bool suspend_;
  /// <summary>
  ///是否中止继续操作
  /// </summary>
  public bool Suspend {
    // An unset field reads as false, the same as an explicit false, so callers must use HasSuspend
    // to tell the two apart.
    get { if ((_hasBits0 & 1) != 0) { return suspend_; } else { return SuspendDefaultValue; } }
    set {
      _hasBits0 |= 1;
      suspend_ = value;
    }
  }
  /// <summary>Gets whether the "suspend" field is set</summary>
  public bool HasSuspend {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "suspend" field</summary>
  public void ClearSuspend() {
    _hasBits0 &= ~1;
  }

  public override bool Equals(object other) {
    return Equals(other as NewOrder);
  }
  public bool Equals(NewOrder other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Order, other.Order)) return false;
    if (Suspend != other.Suspend) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    if (order_ != null) hash ^= Order.GetHashCode();
    // Equals compares Suspend through the getter, so an unset field and an explicit false are
    // equal; their hashes also agree, because false hashes to 0 and XOR with 0 leaves the hash
    // unchanged.
    if (HasSuspend) hash ^= Suspend.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (order_ != null) {
      // Tag 10 is field 1 shifted left by 3, combined with wire type 2 (length-delimited); tag 16
      // is field 2 with wire type 0 (varint).
      output.WriteRawTag(10);
      output.WriteMessage(Order);
    }
    if (HasSuspend) {
      output.WriteRawTag(16);
      output.WriteBool(Suspend);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (order_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Order);
    }
    if (HasSuspend) {
      // One byte for tag 16 and one byte for the bool varint.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(NewOrder other) {
    if (other == null) {
      return;
    }
    if (other.order_ != null) {
      // An existing Order is merged into rather than replaced, so set fields from the other
      // message overwrite its values while fields left unset there are kept.
      if (order_ == null) {
        Order = new global::Order2.Order();
      }
      Order.MergeFrom(other.Order);
    }
    if (other.HasSuspend) {
      Suspend = other.Suspend;
    }
    // The other message's unknown fields are added to this one's, so they are not lost on merge.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 marks the end of a group, which ends this message when it is parsed inside a
    // group.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Repeated occurrences of field 1 in the stream are merged into one Order instead of the
          // last one winning.
          if (order_ == null) {
            Order = new global::Order2.Order();
          }
          input.ReadMessage(Order);
          break;
        }
        case 16: {
          Suspend = input.ReadBool();
          break;
        }
      }
    }
  }

}
#endregion
}
#endregion
