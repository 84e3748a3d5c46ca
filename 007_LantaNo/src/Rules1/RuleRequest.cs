/*
 * Holds a rule-service request: a request id, a subscribe flag and up to ten nested request
 * messages, each of which can be set on its own. Bytes come in through
 * MergeFrom(CodedInputStream), which calls InternalMergeFrom to read tags and fill fields. Bytes
 * go out through WriteTo, which calls InternalWriteTo, and the byte count it produces must match
 * CalculateSize. Presence is tracked three ways: the request id by a null field, subscribe by bit
 * 0 of _hasBits0, and each nested message by a non-null reference. Tags the parser does not
 * recognise are kept in _unknownFields and written back after the known fields, so they survive a
 * parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Rules1 {

#region Messages
/// <summary>
/// The debugger shows the JSON diagnostic text produced by ToString instead of the type name.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class RuleRequest : pb::IMessage<RuleRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory gives the parser an empty instance to merge bytes into. Parser.ParseFrom therefore
  /// goes through the same InternalMergeFrom path as MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<RuleRequest> _parser = new pb::MessageParser<RuleRequest>(() => new RuleRequest());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in. Every use checks for null first, so
  /// a message with no unknown fields costs nothing extra in size, hashing or writing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 0 is used, and it records whether Subscribe was assigned. A plain bool cannot tell
  /// "set to false" apart from "never set", so this bit is needed.
  /// </summary>
  private int _hasBits0;

  public static pb::MessageParser<RuleRequest> Parser { get { return _parser; } }

  /// <summary>
  /// Index 0 means this message must stay first among the message types registered in
  /// Rules1Reflection.
  /// </summary>
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Rules1.Rules1Reflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #region Fields
  /// <summary>
  /// A null value means "not set". The property never returns null, because it falls back to
  /// RequestIdDefaultValue.
  /// </summary>
  private string requestId_;

    /// <summary>Field number for the "request_id" field.</summary>
  public const int RequestIdFieldNumber = 1;

  /// <summary>
  /// Field number 10 is used even though this field is declared second. The wire order in
  /// InternalWriteTo follows field numbers, not declaration order. The stored value counts only
  /// while bit 0 of _hasBits0 is set.
  /// </summary>
  private bool subscribe_;

    /// <summary>Field number for the "subscribe" field.</summary>
  public const int SubscribeFieldNumber = 10;

  /// <summary>
  /// The nested request fields below have no default value, so null is both "absent" and what the
  /// getter returns. Nothing here stops several of them from being set at the same time.
  /// </summary>
  private SetRuleRequest setRuleRequest_;

    /// <summary>Field number for the "set_rule_request" field.</summary>
  public const int SetRuleRequestFieldNumber = 2;

  private ModifyRuleRequest modifyRuleRequest_;

    /// <summary>Field number for the "modify_rule_request" field.</summary>
  public const int ModifyRuleRequestFieldNumber = 12;

  private DeleteRuleRequest deleteRuleRequest_;

    /// <summary>Field number for the "delete_rule_request" field.</summary>
  public const int DeleteRuleRequestFieldNumber = 3;

  private RuleListRequest ruleListRequest_;

    /// <summary>Field number for the "rule_list_request" field.</summary>
  public const int RuleListRequestFieldNumber = 4;

  private RuleEventHistoryRequest ruleEventHistoryRequest_;

    /// <summary>Field number for the "rule_event_history_request" field.</summary>
  public const int RuleEventHistoryRequestFieldNumber = 5;

  private RuleEventSubscription ruleEventSubscription_;

    /// <summary>Field number for the "rule_event_subscription" field.</summary>
  public const int RuleEventSubscriptionFieldNumber = 9;

  private CreateOrModifyDestinationGroupRequest createOrModifyDestinationGroupRequest_;

    /// <summary>Field number for the "create_or_modify_destination_group_request" field.</summary>
  public const int CreateOrModifyDestinationGroupRequestFieldNumber = 6;

  private DestinationGroupListRequest destinationGroupListRequest_;

    /// <summary>Field number for the "destination_group_list_request" field.</summary>
  public const int DestinationGroupListRequestFieldNumber = 8;

  private UpdateDestinationExpirationTimeRequest updateDestinationExpirationTimeRequest_;

    /// <summary>Field number for the "update_destination_expiration_time_request" field.</summary>
  public const int UpdateDestinationExpirationTimeRequestFieldNumber = 11;

  private readonly static string RequestIdDefaultValue = "";

  private readonly static bool SubscribeDefaultValue = false;
  #endregion

  #region Constructors
  public RuleRequest() {
  }

  /// <summary>
  /// The copy constructor deep-copies each nested message through its own Clone. It copies the
  /// string by reference, which is safe because strings are immutable. Copying _hasBits0 carries
  /// over whether Subscribe was set, not just its value.
  /// </summary>
  public RuleRequest(RuleRequest other) : this() {
    _hasBits0 = other._hasBits0;
    requestId_ = other.requestId_;
    subscribe_ = other.subscribe_;
    setRuleRequest_ = other.setRuleRequest_ != null ? other.setRuleRequest_.Clone() : null;
    modifyRuleRequest_ = other.modifyRuleRequest_ != null ? other.modifyRuleRequest_.Clone() : null;
    deleteRuleRequest_ = other.deleteRuleRequest_ != null ? other.deleteRuleRequest_.Clone() : null;
    ruleListRequest_ = other.ruleListRequest_ != null ? other.ruleListRequest_.Clone() : null;
    ruleEventHistoryRequest_ = other.ruleEventHistoryRequest_ != null ? other.ruleEventHistoryRequest_.Clone() : null;
    ruleEventSubscription_ = other.ruleEventSubscription_ != null ? other.ruleEventSubscription_.Clone() : null;
    createOrModifyDestinationGroupRequest_ = other.createOrModifyDestinationGroupRequest_ != null ? other.createOrModifyDestinationGroupRequest_.Clone() : null;
    destinationGroupListRequest_ = other.destinationGroupListRequest_ != null ? other.destinationGroupListRequest_.Clone() : null;
    updateDestinationExpirationTimeRequest_ = other.updateDestinationExpirationTimeRequest_ != null ? other.updateDestinationExpirationTimeRequest_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns an independent copy. Changing a nested message on the clone leaves this instance's
  /// nested messages as they were.
  /// </summary>
  public RuleRequest Clone() {
    return new RuleRequest(this);
  }
  #endregion

  #region Properties
  /// <summary>Field number for the "request_id" field.</summary>
  public string RequestId {
    // Returns the default when the field is unset, so callers can read the value without a null
    // check. Use HasRequestId to tell an unset id apart from one explicitly set to the default.
    get { return requestId_ ?? RequestIdDefaultValue; }
    set {
      // Null is rejected with an ArgumentNullException. To unset the id, call ClearRequestId
      // instead of assigning null.
      requestId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "request_id" field is set</summary>
  public bool HasRequestId {
    get { return requestId_ != null; }
  }
  /// <summary>Clears the value of the "request_id" field</summary>
  public void ClearRequestId() {
    requestId_ = null;
  }

  /// <summary>Field number for the "subscribe" field.</summary>
  public bool Subscribe {
    // Example: after Subscribe = true and then ClearSubscribe(), subscribe_ still holds true, but
    // bit 0 is clear, so this returns SubscribeDefaultValue (false).
    get { if ((_hasBits0 & 1) != 0) { return subscribe_; } else { return SubscribeDefaultValue; } }
    set {
      _hasBits0 |= 1;
      subscribe_ = value;
    }
  }
  /// <summary>Gets whether the "subscribe" field is set</summary>
  public bool HasSubscribe {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "subscribe" field</summary>
  public void ClearSubscribe() {
    // Clears only the presence bit. The stale value in subscribe_ stays but is ignored, because
    // every read goes through the bit check.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "set_rule_request" field.</summary>
  public SetRuleRequest SetRuleRequest {
    // The setter accepts null, which makes the field absent again. In that case WriteTo,
    // CalculateSize and GetHashCode all skip it.
    get { return setRuleRequest_; }
    set {
      setRuleRequest_ = value;
    }
  }

  /// <summary>Field number for the "modify_rule_request" field.</summary>
  public ModifyRuleRequest ModifyRuleRequest {
    get { return modifyRuleRequest_; }
    set {
      modifyRuleRequest_ = value;
    }
  }

  /// <summary>Field number for the "delete_rule_request" field.</summary>
  public DeleteRuleRequest DeleteRuleRequest {
    get { return deleteRuleRequest_; }
    set {
      deleteRuleRequest_ = value;
    }
  }

  /// <summary>Field number for the "rule_list_request" field.</summary>
  public RuleListRequest RuleListRequest {
    get { return ruleListRequest_; }
    set {
      ruleListRequest_ = value;
    }
  }

  /// <summary>Field number for the "rule_event_history_request" field.</summary>
  public RuleEventHistoryRequest RuleEventHistoryRequest {
    get { return ruleEventHistoryRequest_; }
    set {
      ruleEventHistoryRequest_ = value;
    }
  }

  /// <summary>Field number for the "rule_event_subscription" field.</summary>
  public RuleEventSubscription RuleEventSubscription {
    get { return ruleEventSubscription_; }
    set {
      ruleEventSubscription_ = value;
    }
  }

  /// <summary>Field number for the "create_or_modify_destination_group_request" field.</summary>
  public CreateOrModifyDestinationGroupRequest CreateOrModifyDestinationGroupRequest {
    get { return createOrModifyDestinationGroupRequest_; }
    set {
      createOrModifyDestinationGroupRequest_ = value;
    }
  }

  /// <summary>Field number for the "destination_group_list_request" field.</summary>
  public DestinationGroupListRequest DestinationGroupListRequest {
    get { return destinationGroupListRequest_; }
    set {
      destinationGroupListRequest_ = value;
    }
  }

  /// <summary>Field number for the "update_destination_expiration_time_request" field.</summary>
  public UpdateDestinationExpirationTimeRequest UpdateDestinationExpirationTimeRequest {
    get { return updateDestinationExpirationTimeRequest_; }
    set {
      updateDestinationExpirationTimeRequest_ = value;
    }
  }
  #endregion

  #region Methods
  /// <summary>
  /// Any object that is not a RuleRequest becomes null through the "as" cast and so compares
  /// unequal.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as RuleRequest);
  }

  public bool Equals(RuleRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so two unset fields compare by their default
    // values. Nested messages are compared with object.Equals, which treats two nulls as equal and
    // null versus non-null as unequal.
    if (RequestId != other.RequestId) return false;
    if (Subscribe != other.Subscribe) return false;
    if (!object.Equals(SetRuleRequest, other.SetRuleRequest)) return false;
    if (!object.Equals(ModifyRuleRequest, other.ModifyRuleRequest)) return false;
    if (!object.Equals(DeleteRuleRequest, other.DeleteRuleRequest)) return false;
    if (!object.Equals(RuleListRequest, other.RuleListRequest)) return false;
    if (!object.Equals(RuleEventHistoryRequest, other.RuleEventHistoryRequest)) return false;
    if (!object.Equals(RuleEventSubscription, other.RuleEventSubscription)) return false;
    if (!object.Equals(CreateOrModifyDestinationGroupRequest, other.CreateOrModifyDestinationGroupRequest)) return false;
    if (!object.Equals(DestinationGroupListRequest, other.DestinationGroupListRequest)) return false;
    if (!object.Equals(UpdateDestinationExpirationTimeRequest, other.UpdateDestinationExpirationTimeRequest)) return false;
    // Unknown fields take part in equality. Two messages with the same known fields but different
    // unrecognised data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// The hash starts at 1 and XORs in only the fields that are present. An empty message therefore
  /// hashes to 1, plus the unknown-field hash if there are any unknown fields.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (HasRequestId) hash ^= RequestId.GetHashCode();
    if (HasSubscribe) hash ^= Subscribe.GetHashCode();
    if (setRuleRequest_ != null) hash ^= SetRuleRequest.GetHashCode();
    if (modifyRuleRequest_ != null) hash ^= ModifyRuleRequest.GetHashCode();
    if (deleteRuleRequest_ != null) hash ^= DeleteRuleRequest.GetHashCode();
    if (ruleListRequest_ != null) hash ^= RuleListRequest.GetHashCode();
    if (ruleEventHistoryRequest_ != null) hash ^= RuleEventHistoryRequest.GetHashCode();
    if (ruleEventSubscription_ != null) hash ^= RuleEventSubscription.GetHashCode();
    if (createOrModifyDestinationGroupRequest_ != null) hash ^= CreateOrModifyDestinationGroupRequest.GetHashCode();
    if (destinationGroupListRequest_ != null) hash ^= DestinationGroupListRequest.GetHashCode();
    if (updateDestinationExpirationTimeRequest_ != null) hash ^= UpdateDestinationExpirationTimeRequest.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    // Produces JSON text meant for logs and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below. Every field is written there.
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Each tag is (field number &lt;&lt; 3) | wire type. Examples: request_id is 1&lt;&lt;3|2 = 10,
  /// subscribe is 10&lt;&lt;3|0 = 80, and modify_rule_request is 12&lt;&lt;3|2 = 98. Fields are
  /// written in ascending field-number order, and unknown fields come last. Any change here needs a
  /// matching change in CalculateSize and InternalMergeFrom.
  /// </summary>
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasRequestId) {
      output.WriteRawTag(10);
      output.WriteString(RequestId);
    }
    if (setRuleRequest_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(SetRuleRequest);
    }
    if (deleteRuleRequest_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(DeleteRuleRequest);
    }
    if (ruleListRequest_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(RuleListRequest);
    }
    if (ruleEventHistoryRequest_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(RuleEventHistoryRequest);
    }
    if (createOrModifyDestinationGroupRequest_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(CreateOrModifyDestinationGroupRequest);
    }
    if (destinationGroupListRequest_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(DestinationGroupListRequest);
    }
    if (ruleEventSubscription_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(RuleEventSubscription);
    }
    // Written whenever the bit is set, even when the value is false. This lets a reader see that
    // the field was explicitly present.
    if (HasSubscribe) {
      output.WriteRawTag(80);
      output.WriteBool(Subscribe);
    }
    if (updateDestinationExpirationTimeRequest_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(UpdateDestinationExpirationTimeRequest);
    }
    if (modifyRuleRequest_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(ModifyRuleRequest);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// All field numbers here are 15 or below, so every tag fits in one byte; that is the "1 +" on
  /// each line. ComputeMessageSize includes the nested message's length prefix.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (HasRequestId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RequestId);
    }
    if (HasSubscribe) {
      // One byte for tag 80 and one byte for the bool, because a bool is a varint of 0 or 1.
      size += 1 + 1;
    }
    if (setRuleRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetRuleRequest);
    }
    if (modifyRuleRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ModifyRuleRequest);
    }
    if (deleteRuleRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeleteRuleRequest);
    }
    if (ruleListRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RuleListRequest);
    }
    if (ruleEventHistoryRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RuleEventHistoryRequest);
    }
    if (ruleEventSubscription_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RuleEventSubscription);
    }
    if (createOrModifyDestinationGroupRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreateOrModifyDestinationGroupRequest);
    }
    if (destinationGroupListRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestinationGroupListRequest);
    }
    if (updateDestinationExpirationTimeRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateDestinationExpirationTimeRequest);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Merging a null is a no-op. Scalars are overwritten only when present in other, so an unset id
  /// in other keeps this message's id.
  /// </summary>
  public void MergeFrom(RuleRequest other) {
    if (other == null) {
      return;
    }
    if (other.HasRequestId) {
      RequestId = other.RequestId;
    }
    if (other.HasSubscribe) {
      Subscribe = other.Subscribe;
    }
    // The nested message is merged field by field, not replaced. An empty target is created first
    // when this side has none, so fields already set here but absent in other are kept.
    if (other.setRuleRequest_ != null) {
      if (setRuleRequest_ == null) {
        SetRuleRequest = new global::Rules1.SetRuleRequest();
      }
      SetRuleRequest.MergeFrom(other.SetRuleRequest);
    }
    if (other.modifyRuleRequest_ != null) {
      if (modifyRuleRequest_ == null) {
        ModifyRuleRequest = new global::Rules1.ModifyRuleRequest();
      }
      ModifyRuleRequest.MergeFrom(other.ModifyRuleRequest);
    }
    if (other.deleteRuleRequest_ != null) {
      if (deleteRuleRequest_ == null) {
        DeleteRuleRequest = new global::Rules1.DeleteRuleRequest();
      }
      DeleteRuleRequest.MergeFrom(other.DeleteRuleRequest);
    }
    if (other.ruleListRequest_ != null) {
      if (ruleListRequest_ == null) {
        RuleListRequest = new global::Rules1.RuleListRequest();
      }
      RuleListRequest.MergeFrom(other.RuleListRequest);
    }
    if (other.ruleEventHistoryRequest_ != null) {
      if (ruleEventHistoryRequest_ == null) {
        RuleEventHistoryRequest = new global::Rules1.RuleEventHistoryRequest();
      }
      RuleEventHistoryRequest.MergeFrom(other.RuleEventHistoryRequest);
    }
    if (other.ruleEventSubscription_ != null) {
      if (ruleEventSubscription_ == null) {
        RuleEventSubscription = new global::Rules1.RuleEventSubscription();
      }
      RuleEventSubscription.MergeFrom(other.RuleEventSubscription);
    }
    if (other.createOrModifyDestinationGroupRequest_ != null) {
      if (createOrModifyDestinationGroupRequest_ == null) {
        CreateOrModifyDestinationGroupRequest = new global::Rules1.CreateOrModifyDestinationGroupRequest();
      }
      CreateOrModifyDestinationGroupRequest.MergeFrom(other.CreateOrModifyDestinationGroupRequest);
    }
    if (other.destinationGroupListRequest_ != null) {
      if (destinationGroupListRequest_ == null) {
        DestinationGroupListRequest = new global::Rules1.DestinationGroupListRequest();
      }
      DestinationGroupListRequest.MergeFrom(other.DestinationGroupListRequest);
    }
    if (other.updateDestinationExpirationTimeRequest_ != null) {
      if (updateDestinationExpirationTimeRequest_ == null) {
        UpdateDestinationExpirationTimeRequest = new global::Rules1.UpdateDestinationExpirationTimeRequest();
      }
      UpdateDestinationExpirationTimeRequest.MergeFrom(other.UpdateDestinationExpirationTimeRequest);
    }
    // Unknown fields from both sides are combined. The static helper handles either side being
    // null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage sets up the parse context and then calls InternalMergeFrom. Fields already
    // set on this instance are overwritten or merged, not cleared first.
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 means the input or the current length limit has run out, which ends the loop
    // normally.
    while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is an end-group marker. Returning here hands control back to whichever caller
      // was reading an enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept for round-tripping instead of being dropped. This
            // includes a known field number arriving with an unexpected wire type, such as 8 for
            // field 1 as a varint.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If request_id appears more than once, the last occurrence wins. The property setter
          // also rejects a null read result.
          case 10: {
            RequestId = input.ReadString();
            break;
          }
          // If the same nested field appears again later in the stream, it is merged into the
          // existing instance rather than replacing it.
          case 18: {
            if (setRuleRequest_ == null) {
              SetRuleRequest = new global::Rules1.SetRuleRequest();
            }
            input.ReadMessage(SetRuleRequest);
            break;
          }
          case 26: {
            if (deleteRuleRequest_ == null) {
              DeleteRuleRequest = new global::Rules1.DeleteRuleRequest();
            }
            input.ReadMessage(DeleteRuleRequest);
            break;
          }
          case 34: {
            if (ruleListRequest_ == null) {
              RuleListRequest = new global::Rules1.RuleListRequest();
            }
            input.ReadMessage(RuleListRequest);
            break;
          }
          case 42: {
            if (ruleEventHistoryRequest_ == null) {
              RuleEventHistoryRequest = new global::Rules1.RuleEventHistoryRequest();
            }
            input.ReadMessage(RuleEventHistoryRequest);
            break;
          }
          case 50: {
            if (createOrModifyDestinationGroupRequest_ == null) {
              CreateOrModifyDestinationGroupRequest = new global::Rules1.CreateOrModifyDestinationGroupRequest();
            }
            input.ReadMessage(CreateOrModifyDestinationGroupRequest);
            break;
          }
          case 66: {
            if (destinationGroupListRequest_ == null) {
              DestinationGroupListRequest = new global::Rules1.DestinationGroupListRequest();
            }
            input.ReadMessage(DestinationGroupListRequest);
            break;
          }
          case 74: {
            if (ruleEventSubscription_ == null) {
              RuleEventSubscription = new global::Rules1.RuleEventSubscription();
            }
            input.ReadMessage(RuleEventSubscription);
            break;
          }
          case 80: {
            // Going through the property sets bit 0, so a false read from the wire still counts as
            // present.
            Subscribe = input.ReadBool();
            break;
          }
          case 90: {
            if (updateDestinationExpirationTimeRequest_ == null) {
              UpdateDestinationExpirationTimeRequest = new global::Rules1.UpdateDestinationExpirationTimeRequest();
            }
            input.ReadMessage(UpdateDestinationExpirationTimeRequest);
            break;
          }
          case 98: {
            if (modifyRuleRequest_ == null) {
              ModifyRuleRequest = new global::Rules1.ModifyRuleRequest();
            }
            input.ReadMessage(ModifyRuleRequest);
            break;
          }
      }
    }
  }
  #endregion
}

#endregion

}

#endregion Designer generated code
