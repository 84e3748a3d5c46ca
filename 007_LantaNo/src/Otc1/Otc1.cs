/*
 * Defines three protobuf messages: a request to offset a hedge balance, its result with no fields,
 * and a request to change the state of an OTC instance. Each class fills itself from a
 * ParseContext through a tag-switch loop and writes fields in field-number order through a
 * WriteContext. CalculateSize must report exactly the bytes that InternalWriteTo emits. Scalars
 * record presence in the _hasBits0 bitmask, strings by null versus non-null, and nested messages
 * by a null reference. Unrecognised tags are kept in _unknownFields and written back, and each
 * class finds its descriptor by index in Otc1Reflection.
 */
#pragma warning disable 1591, 0612, 3021, 13
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Otc1 {

#region Messages
/// <summary>
/// Holds an instance id, a hedge balance key, a decimal offset, a user name, a comment and a
/// zero-balance flag. Fields 1, 4, 5 and 6 expose Has and Clear members. Fields 2 and 3 count as
/// present only while their reference is non-null.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class OffsetHedgeBalanceRequest : pb::IMessage<OffsetHedgeBalanceRequest>
    , pb::IBufferMessage
{
    /// <summary>
    /// The factory lambda gives Parser a fresh empty instance for each parse, so parsed messages
    /// never share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<OffsetHedgeBalanceRequest> _parser = new pb::MessageParser<OffsetHedgeBalanceRequest>(() => new OffsetHedgeBalanceRequest());
    /// <summary>
    /// Stays null until a tag with no matching case is read or merged in. Equals, GetHashCode,
    /// CalculateSize and InternalWriteTo all handle that null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks otc_instance_id and bit 2 marks zero_balance as set. For example, after setting
    /// both properties the value is 3, and after ClearOtcInstanceId it is 2.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<OffsetHedgeBalanceRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 ties this class to the seventeenth message type in the file descriptor, counting
      // from zero. Reordering the messages in that descriptor would point this class at the wrong
      // type.
      get { return Otc1Reflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OffsetHedgeBalanceRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OffsetHedgeBalanceRequest(OffsetHedgeBalanceRequest other) : this() {
      // The presence bits are copied along with the backing values, so the copy reports the same
      // Has state as the source.
      _hasBits0 = other._hasBits0;
      otcInstanceId_ = other.otcInstanceId_;
      // The nested messages are cloned, not shared, so merging into or editing the copy leaves the
      // source's key and offset untouched. The strings can be shared because .NET strings are
      // immutable.
      hedgeBalanceKey_ = other.hedgeBalanceKey_ != null ? other.hedgeBalanceKey_.Clone() : null;
      hedgeBalanceOffset_ = other.hedgeBalanceOffset_ != null ? other.hedgeBalanceOffset_.Clone() : null;
      username_ = other.username_;
      comment_ = other.comment_;
      zeroBalance_ = other.zeroBalance_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OffsetHedgeBalanceRequest Clone() {
      return new OffsetHedgeBalanceRequest(this);
    }

    /// <summary>Field number for the "otc_instance_id" field.</summary>
    public const int OtcInstanceIdFieldNumber = 1;
    /// <summary>
    /// The getter returns this value whenever bit 1 is clear, whatever the backing field still
    /// holds.
    /// </summary>
    private readonly static uint OtcInstanceIdDefaultValue = 0;

    private uint otcInstanceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint OtcInstanceId {
      // The getter reads the bit, not the stored number. A cleared field therefore reads as 0 even
      // though otcInstanceId_ keeps its old value.
      get { if ((_hasBits0 & 1) != 0) { return otcInstanceId_; } else { return OtcInstanceIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        otcInstanceId_ = value;
      }
    }
    /// <summary>Gets whether the "otc_instance_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasOtcInstanceId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "otc_instance_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearOtcInstanceId() {
      // Only the presence bit is dropped, and the stored number stays. Writing, sizing and hashing
      // all skip the field from then on.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "hedge_balance_key" field.</summary>
    public const int HedgeBalanceKeyFieldNumber = 2;
    /// <summary>
    /// There is no Has member for this field. Assigning null is how it is unset, and a null key is
    /// neither written nor counted in the size.
    /// </summary>
    private HedgeBalanceKey hedgeBalanceKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HedgeBalanceKey HedgeBalanceKey {
      get { return hedgeBalanceKey_; }
      set {
        hedgeBalanceKey_ = value;
      }
    }

    /// <summary>Field number for the "hedge_balance_offset" field.</summary>
    public const int HedgeBalanceOffsetFieldNumber = 3;
    /// <summary>
    /// Like the key, this offset is present only while non-null. MergeFrom and the parser both
    /// allocate it on demand before merging into it.
    /// </summary>
    private global::Cqg.Decimal hedgeBalanceOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Cqg.Decimal HedgeBalanceOffset {
      get { return hedgeBalanceOffset_; }
      set {
        hedgeBalanceOffset_ = value;
      }
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 4;
    private readonly static string UsernameDefaultValue = "";

    /// <summary>
    /// Null means unset. An empty string assigned through the setter counts as present and is
    /// written as a zero-length field.
    /// </summary>
    private string username_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Username {
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so ClearUsername is the only way to
        // make the field absent again.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUsername {
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the "username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUsername() {
      username_ = null;
    }

    /// <summary>Field number for the "comment" field.</summary>
    public const int CommentFieldNumber = 5;
    private readonly static string CommentDefaultValue = "";

    private string comment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Comment {
      get { return comment_ ?? CommentDefaultValue; }
      set {
        // As with Username, null is rejected here, and ClearComment must be used to drop the
        // field.
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "comment" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasComment {
      get { return comment_ != null; }
    }
    /// <summary>Clears the value of the "comment" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearComment() {
      comment_ = null;
    }

    /// <summary>Field number for the "zero_balance" field.</summary>
    public const int ZeroBalanceFieldNumber = 6;
    private readonly static bool ZeroBalanceDefaultValue = false;

    /// <summary>
    /// Presence is tracked by bit 2 of _hasBits0, so false set explicitly is distinguishable from
    /// never set.
    /// </summary>
    private bool zeroBalance_;
    /// <summary>
    /// optional flag that forces to offset hedge balance to 0
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool ZeroBalance {
      get { if ((_hasBits0 & 2) != 0) { return zeroBalance_; } else { return ZeroBalanceDefaultValue; } }
      set {
        _hasBits0 |= 2;
        zeroBalance_ = value;
      }
    }
    /// <summary>Gets whether the "zero_balance" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasZeroBalance {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "zero_balance" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearZeroBalance() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed Equals then returns false.
      return Equals(other as OffsetHedgeBalanceRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(OffsetHedgeBalanceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OtcInstanceId != other.OtcInstanceId) return false;
      // object.Equals treats two null keys as equal. Otherwise it defers to the nested message's
      // own field-by-field Equals, and the offset on the next line is compared the same way.
      if (!object.Equals(HedgeBalanceKey, other.HedgeBalanceKey)) return false;
      if (!object.Equals(HedgeBalanceOffset, other.HedgeBalanceOffset)) return false;
      if (Username != other.Username) return false;
      if (Comment != other.Comment) return false;
      if (ZeroBalance != other.ZeroBalance) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the fields that are present. With nothing set and no
      // unknown fields it stays 1.
      int hash = 1;
      if (HasOtcInstanceId) hash ^= OtcInstanceId.GetHashCode();
      if (hedgeBalanceKey_ != null) hash ^= HedgeBalanceKey.GetHashCode();
      if (hedgeBalanceOffset_ != null) hash ^= HedgeBalanceOffset.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasComment) hash ^= Comment.GetHashCode();
      if (HasZeroBalance) hash ^= ZeroBalance.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // ToDiagnosticString renders the message as JSON for logs and debugger display; it is not
      // meant for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes to InternalWriteTo below, so that method holds the real write
      // order.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasOtcInstanceId) {
        // Each tag is field number shifted left by three, ORed with the wire type. Here (1 << 3) |
        // 0 = 8 marks a varint in field 1.
        output.WriteRawTag(8);
        output.WriteUInt32(OtcInstanceId);
      }
      if (hedgeBalanceKey_ != null) {
        // 18 = (2 << 3) | 2, a length-delimited field 2. WriteMessage writes the nested key's
        // length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(HedgeBalanceKey);
      }
      if (hedgeBalanceOffset_ != null) {
        // 26 = (3 << 3) | 2, the length-delimited field 3 holding the decimal offset.
        output.WriteRawTag(26);
        output.WriteMessage(HedgeBalanceOffset);
      }
      if (HasUsername) {
        output.WriteRawTag(34);
        // The tag 34 = (4 << 3) | 2. WriteString emits a varint byte length and then the UTF-8
        // bytes.
        output.WriteString(Username);
      }
      if (HasComment) {
        // 42 = (5 << 3) | 2 marks the comment as length-delimited field 5.
        output.WriteRawTag(42);
        output.WriteString(Comment);
      }
      if (HasZeroBalance) {
        // 48 = (6 << 3) | 0, a varint for field 6. A bool is written as 0 or 1.
        output.WriteRawTag(48);
        output.WriteBool(ZeroBalance);
      }
      if (_unknownFields != null) {
        // Unknown fields go after every known field, so bytes this class cannot interpret still
        // survive a read-then-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Each added 1 is the tag byte. All six field numbers are below 16, so every tag fits in a
      // single varint byte.
      int size = 0;
      if (HasOtcInstanceId) {
        // A varint carries 7 bits per byte. For example, an id of 300 needs 2 bytes, so this field
        // adds 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OtcInstanceId);
      }
      if (hedgeBalanceKey_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HedgeBalanceKey);
      }
      if (hedgeBalanceOffset_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HedgeBalanceOffset);
      }
      if (HasUsername) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasComment) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
      }
      if (HasZeroBalance) {
        // One tag byte plus one byte for the value, since 0 and 1 each encode as a single varint
        // byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(OffsetHedgeBalanceRequest other) {
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Only fields set on other overwrite this instance. Fields other leaves unset keep their
      // current values here.
      if (other.HasOtcInstanceId) {
        OtcInstanceId = other.OtcInstanceId;
      }
      if (other.hedgeBalanceKey_ != null) {
        // The nested key is merged field by field, not replaced. An empty one is created first so
        // there is a target to merge into.
        if (hedgeBalanceKey_ == null) {
          HedgeBalanceKey = new global::Otc1.HedgeBalanceKey();
        }
        HedgeBalanceKey.MergeFrom(other.HedgeBalanceKey);
      }
      if (other.hedgeBalanceOffset_ != null) {
        if (hedgeBalanceOffset_ == null) {
          HedgeBalanceOffset = new global::Cqg.Decimal();
        }
        HedgeBalanceOffset.MergeFrom(other.HedgeBalanceOffset);
      }
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasComment) {
        Comment = other.Comment;
      }
      if (other.HasZeroBalance) {
        ZeroBalance = other.ZeroBalance;
      }
      // Unknown fields from both sides are combined, and the result may remain null if neither had
      // any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so reading into an existing instance merges into
      // it and does not reset it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field repeated in the input
      // is read again, and the later scalar value wins.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group. Returning here hands control back to whoever is parsing the
      // enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case lands here, including a known field number with an unexpected
            // wire type. For example, field 1 sent as length-delimited arrives as tag 10 and is
            // stored as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            OtcInstanceId = input.ReadUInt32();
            break;
          }
          case 18: {
            // A second occurrence of field 2 merges into the key already read instead of replacing
            // it, which is the protobuf rule for embedded messages.
            if (hedgeBalanceKey_ == null) {
              HedgeBalanceKey = new global::Otc1.HedgeBalanceKey();
            }
            input.ReadMessage(HedgeBalanceKey);
            break;
          }
          case 26: {
            // The decimal offset follows the same merge-on-repeat rule as the key, and is created
            // only the first time tag 26 is seen.
            if (hedgeBalanceOffset_ == null) {
              HedgeBalanceOffset = new global::Cqg.Decimal();
            }
            input.ReadMessage(HedgeBalanceOffset);
            break;
          }
          case 34: {
            // ReadString decodes the length-prefixed UTF-8 bytes, and the setter marks the field
            // present even when the string is empty.
            Username = input.ReadString();
            break;
          }
          case 42: {
            Comment = input.ReadString();
            break;
          }
          case 48: {
            // ReadBool treats any nonzero varint as true.
            ZeroBalance = input.ReadBool();
            break;
          }
        }
      }
    }

  }

/// <summary>
/// Declares no fields of its own. Anything in the input is kept as unknown fields and written back
/// unchanged.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class OffsetHedgeBalanceResult : pb::IMessage<OffsetHedgeBalanceResult>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<OffsetHedgeBalanceResult> _parser = new pb::MessageParser<OffsetHedgeBalanceResult>(() => new OffsetHedgeBalanceResult());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<OffsetHedgeBalanceResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 must match this type's position among the descriptor's message types.
      get { return Otc1Reflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OffsetHedgeBalanceResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OffsetHedgeBalanceResult(OffsetHedgeBalanceResult other) : this() {
      // Copying consists only of cloning the unknown-field set, since there is no other state.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OffsetHedgeBalanceResult Clone() {
      return new OffsetHedgeBalanceResult(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as OffsetHedgeBalanceResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(OffsetHedgeBalanceResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two results are equal when their unknown fields match, so two
      // empty results compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // Stays 1 for an empty result, matching the equality rule above.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The output is just the retained unknown fields, or nothing at all for an empty result.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Zero for an empty result, so its encoding has no bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(OffsetHedgeBalanceResult other) {
      if (other == null) {
        return;
      }
      // Null other returns early, as in the request messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Every tag reaches the default branch, so the whole input is retained as unknown fields.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

/// <summary>
/// On/Off OTC
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ChangeOtcStateRequest : pb::IMessage<ChangeOtcStateRequest>
    , pb::IBufferMessage
{
    /// <summary>
    /// Each parse starts from a new empty request built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ChangeOtcStateRequest> _parser = new pb::MessageParser<ChangeOtcStateRequest>(() => new ChangeOtcStateRequest());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks otc_instance_id and bit 2 marks action. For example, a request with only an
    /// action set holds 2.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ChangeOtcStateRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 must match this type's position among the descriptor's message types.
      get { return Otc1Reflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ChangeOtcStateRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ChangeOtcStateRequest(ChangeOtcStateRequest other) : this() {
      // The bits are copied with the values, so Has members agree between source and copy.
      _hasBits0 = other._hasBits0;
      otcInstanceId_ = other.otcInstanceId_;
      action_ = other.action_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ChangeOtcStateRequest Clone() {
      return new ChangeOtcStateRequest(this);
    }

    /// <summary>Field number for the "otc_instance_id" field.</summary>
    public const int OtcInstanceIdFieldNumber = 1;
    private readonly static uint OtcInstanceIdDefaultValue = 0;

    private uint otcInstanceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint OtcInstanceId {
      // The getter returns 0 while bit 1 is clear, even if a value was stored before
      // ClearOtcInstanceId.
      get { if ((_hasBits0 & 1) != 0) { return otcInstanceId_; } else { return OtcInstanceIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        otcInstanceId_ = value;
      }
    }
    /// <summary>Gets whether the "otc_instance_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasOtcInstanceId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "otc_instance_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearOtcInstanceId() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "action" field.</summary>
    public const int ActionFieldNumber = 2;
    private readonly static uint ActionDefaultValue = 0;

    /// <summary>
    /// Held as a plain uint with no range check, so any 32-bit unsigned value is stored and sent.
    /// The nested Action enum names only 0 and 1.
    /// </summary>
    private uint action_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Action {
      // An unset action reads as 0, the same number as Activate in the nested enum. HasAction is
      // the only way to tell the two apart.
      get { if ((_hasBits0 & 2) != 0) { return action_; } else { return ActionDefaultValue; } }
      set {
        _hasBits0 |= 2;
        action_ = value;
      }
    }
    /// <summary>Gets whether the "action" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasAction {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "action" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearAction() {
      // Clearing drops bit 2, so the action is omitted from the output even though action_ keeps
      // its old number.
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ChangeOtcStateRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(ChangeOtcStateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OtcInstanceId != other.OtcInstanceId) return false;
      // Both fields are compared through their getters, then the unknown-field sets.
      if (Action != other.Action) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasOtcInstanceId) hash ^= OtcInstanceId.GetHashCode();
      // Only present fields feed the hash, as in the other messages.
      if (HasAction) hash ^= Action.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasOtcInstanceId) {
        output.WriteRawTag(8);
        // 8 = (1 << 3) | 0, a varint for field 1.
        output.WriteUInt32(OtcInstanceId);
      }
      if (HasAction) {
        // 16 = (2 << 3) | 0, a varint for the action in field 2.
        output.WriteRawTag(16);
        output.WriteUInt32(Action);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasOtcInstanceId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OtcInstanceId);
      }
      if (HasAction) {
        // For example, an action of 1 costs one tag byte plus one value byte, 2 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Action);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(ChangeOtcStateRequest other) {
      if (other == null) {
        return;
      }
      if (other.HasOtcInstanceId) {
        OtcInstanceId = other.OtcInstanceId;
      }
      // Only an action set on other overwrites this one.
      if (other.HasAction) {
        Action = other.Action;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group tag stops parsing, as in the other messages.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            OtcInstanceId = input.ReadUInt32();
            break;
          }
          case 16: {
            // ReadUInt32 reads a varint and the setter marks bit 2, so an action of 0 read from
            // the wire still counts as present.
            Action = input.ReadUInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ChangeOtcStateRequest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// Gives names to the action numbers: Activate is 0 and Suspend is 1. OriginalName keeps the
      /// proto names for reflection and JSON. The Action property is a uint, so a cast is needed;
      /// for example, (uint)Types.Action.Suspend gives 1.
      /// </summary>
      public enum Action {
        [pbr::OriginalName("ACTION_ACTIVATE")] Activate = 0,
        [pbr::OriginalName("ACTION_SUSPEND")] Suspend = 1,
      }

    }
    #endregion

  }

#endregion

}

#endregion Designer generated code
