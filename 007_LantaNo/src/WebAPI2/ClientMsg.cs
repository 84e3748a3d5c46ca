/*
 * ClientMsg is a protobuf message that carries a client's requests in one envelope: eleven
 * optional session sub-messages (field numbers 100 to 111) and nineteen repeated request lists
 * (numbers from 1 to 20, and 200), plus extensions and unrecognized fields. Incoming bytes go
 * through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and outgoing bytes go
 * through WriteTo into InternalWriteTo. CalculateSize must match InternalWriteTo byte for byte,
 * because it supplies length prefixes. The private fields are the only state, shared by Clone,
 * Equals, GetHashCode and both MergeFrom overloads, and parsing and merging add to existing
 * content instead of clearing it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WebAPI2 {

  #region Messages
  /// <summary>
  /// The debugger shows the JSON text from ToString, and the nq format specifier drops the
  /// surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ClientMsg : pb::IExtendableMessage<ClientMsg>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers. Its factory lambda gives each parse a fresh, empty
    /// ClientMsg, so parsed lists start empty and never add to some earlier instance.
    /// </summary>
    private static readonly pb::MessageParser<ClientMsg> _parser = new pb::MessageParser<ClientMsg>(() => new ClientMsg());
    /// <summary>
    /// Holds fields whose tags matched neither a known case in InternalMergeFrom nor a registered
    /// extension. It stays null until such a field is read or merged in, and it is written after
    /// every known field so re-serializing keeps those bytes.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Extension values for this message. The field is null until an extension is set, parsed or
    /// merged. The extension methods at the end pass it by ref, so the library helper can allocate
    /// the set when it is still null.
    /// </summary>
    private pb::ExtensionSet<global::WebAPI2.ClientMsg> _extensions;
    /// <summary>
    /// Returns the backing set as it is, without allocating, so it yields null while no extension
    /// has been stored.
    /// </summary>
    private pb::ExtensionSet<global::WebAPI2.ClientMsg> _Extensions {
      get { return _extensions; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ClientMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the Webapi2Reflection file descriptor.
      // Reflection-based code such as the JsonFormatter used by ToString reads field names and
      // numbers from this descriptor.
      get { return Webapi2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member: code that holds only an IMessage gets the same static
      // descriptor that ClientMsg.Descriptor returns.
      get { return Descriptor; }
    }

    /// <summary>
    /// After construction, all eleven singular sub-message fields are null, all nineteen lists are
    /// the empty lists from their field initializers, and both the unknown-field set and the
    /// extension set are null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClientMsg() {
    }

    /// <summary>
    /// Copy constructor behind Clone. The empty lists created by the field initializers are
    /// replaced below by clones of other's lists. Readonly fields may still be assigned inside a
    /// constructor, which is why this compiles.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClientMsg(ClientMsg other) : this() {
      // Each singular field keeps null when other's field is null. Otherwise it receives the
      // result of that sub-message's Clone() instead of other's reference.
      logon_ = other.logon_ != null ? other.logon_.Clone() : null;
      restoreOrJoinSession_ = other.restoreOrJoinSession_ != null ? other.restoreOrJoinSession_.Clone() : null;
      logoff_ = other.logoff_ != null ? other.logoff_.Clone() : null;
      passwordChange_ = other.passwordChange_ != null ? other.passwordChange_.Clone() : null;
      obtainDemoCredentials_ = other.obtainDemoCredentials_ != null ? other.obtainDemoCredentials_.Clone() : null;
      userSessionStateRequest_ = other.userSessionStateRequest_ != null ? other.userSessionStateRequest_.Clone() : null;
      ping_ = other.ping_ != null ? other.ping_.Clone() : null;
      pong_ = other.pong_ != null ? other.pong_.Clone() : null;
      logonRoutineClient_ = other.logonRoutineClient_ != null ? other.logonRoutineClient_.Clone() : null;
      passwordChangeRoutineClient_ = other.passwordChangeRoutineClient_ != null ? other.passwordChangeRoutineClient_.Clone() : null;
      setCollapsingLevelRequest_ = other.setCollapsingLevelRequest_ != null ? other.setCollapsingLevelRequest_.Clone() : null;
      // Unlike the singular fields, these need no null check: other's lists are readonly, set by
      // initializers, and have no setter, so they are never null.
      informationRequests_ = other.informationRequests_.Clone();
      tradeSubscriptions_ = other.tradeSubscriptions_.Clone();
      orderRequests_ = other.orderRequests_.Clone();
      marketDataSubscriptions_ = other.marketDataSubscriptions_.Clone();
      timeAndSalesRequests_ = other.timeAndSalesRequests_.Clone();
      timeBarRequests_ = other.timeBarRequests_.Clone();
      volumeProfileRequests_ = other.volumeProfileRequests_.Clone();
      nonTimedBarRequests_ = other.nonTimedBarRequests_.Clone();
      ruleRequests_ = other.ruleRequests_.Clone();
      accountLogonRequests_ = other.accountLogonRequests_.Clone();
      accountPasswordChangeRequests_ = other.accountPasswordChangeRequests_.Clone();
      accountLogoffRequests_ = other.accountLogoffRequests_.Clone();
      accountLogonRoutinesClient_ = other.accountLogonRoutinesClient_.Clone();
      accountPasswordChangeRoutinesClient_ = other.accountPasswordChangeRoutinesClient_.Clone();
      metadataAdminRequests_ = other.metadataAdminRequests_.Clone();
      otcRequests_ = other.otcRequests_.Clone();
      rfqRequests_ = other.rfqRequests_.Clone();
      optionCalculationRequests_ = other.optionCalculationRequests_.Clone();
      rfqSubscriptionRequests_ = other.rfqSubscriptionRequests_.Clone();
      // Both sets may be null in other, and the static Clone helpers are called on them directly,
      // with no null check here.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      _extensions = pb::ExtensionSet.Clone(other._extensions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClientMsg Clone() {
      // Returns a new ClientMsg built by the copy constructor, so each of its nineteen lists is a
      // separate RepeatedField instance from this message's list.
      return new ClientMsg(this);
    }

    /// <summary>Field number for the "logon" field.</summary>
    public const int LogonFieldNumber = 100;
    /// <summary>
    /// Singular sub-message, field 100; null means absent. The setter accepts null and does no
    /// checks, so assigning null clears the field, and InternalWriteTo, CalculateSize and
    /// GetHashCode then skip it.
    /// </summary>
    private global::UserSession2.Logon logon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.Logon Logon {
      get { return logon_; }
      set {
        logon_ = value;
      }
    }

    /// <summary>Field number for the "restore_or_join_session" field.</summary>
    public const int RestoreOrJoinSessionFieldNumber = 101;
    /// <summary>
    /// Field 101. As a length-delimited field its tag is (101 &lt;&lt; 3) | 2 = 810, which
    /// InternalWriteTo emits as the two raw bytes 170, 6.
    /// </summary>
    private global::UserSession2.RestoreOrJoinSession restoreOrJoinSession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.RestoreOrJoinSession RestoreOrJoinSession {
      get { return restoreOrJoinSession_; }
      set {
        restoreOrJoinSession_ = value;
      }
    }

    /// <summary>Field number for the "logoff" field.</summary>
    public const int LogoffFieldNumber = 102;
    /// <summary>
    /// Field 102, tag 818, written as bytes 178, 6. Each step of one in field number adds 8 to the
    /// tag, and so adds 8 to the first raw byte.
    /// </summary>
    private global::UserSession2.Logoff logoff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.Logoff Logoff {
      get { return logoff_; }
      set {
        logoff_ = value;
      }
    }

    /// <summary>Field number for the "password_change" field.</summary>
    public const int PasswordChangeFieldNumber = 103;
    /// <summary>
    /// Field 103, tag 826, raw bytes 186, 6.
    /// </summary>
    private global::UserSession2.PasswordChange passwordChange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.PasswordChange PasswordChange {
      get { return passwordChange_; }
      set {
        passwordChange_ = value;
      }
    }

    /// <summary>Field number for the "obtain_demo_credentials" field.</summary>
    public const int ObtainDemoCredentialsFieldNumber = 104;
    /// <summary>
    /// Field 104, tag 834, raw bytes 194, 6.
    /// </summary>
    private global::UserSession2.ObtainDemoCredentials obtainDemoCredentials_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.ObtainDemoCredentials ObtainDemoCredentials {
      get { return obtainDemoCredentials_; }
      set {
        obtainDemoCredentials_ = value;
      }
    }

    /// <summary>Field number for the "user_session_state_request" field.</summary>
    public const int UserSessionStateRequestFieldNumber = 105;
    /// <summary>
    /// Field 105, tag 842, raw bytes 202, 6.
    /// </summary>
    private global::UserSession2.UserSessionStateRequest userSessionStateRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.UserSessionStateRequest UserSessionStateRequest {
      get { return userSessionStateRequest_; }
      set {
        userSessionStateRequest_ = value;
      }
    }

    /// <summary>Field number for the "ping" field.</summary>
    public const int PingFieldNumber = 107;
    /// <summary>
    /// Field 107, tag 858, raw bytes 218, 6. No field 106 exists in this message, so the first byte
    /// jumps by 16 from the previous field.
    /// </summary>
    private global::UserSession2.Ping ping_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.Ping Ping {
      get { return ping_; }
      set {
        ping_ = value;
      }
    }

    /// <summary>Field number for the "pong" field.</summary>
    public const int PongFieldNumber = 108;
    /// <summary>
    /// Field 108, tag 866, raw bytes 226, 6.
    /// </summary>
    private global::UserSession2.Pong pong_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.Pong Pong {
      get { return pong_; }
      set {
        pong_ = value;
      }
    }

    /// <summary>Field number for the "logon_routine_client" field.</summary>
    public const int LogonRoutineClientFieldNumber = 109;
    /// <summary>
    /// Field 109, tag 874, raw bytes 234, 6.
    /// </summary>
    private global::UserSession2.LogonRoutineClient logonRoutineClient_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.LogonRoutineClient LogonRoutineClient {
      get { return logonRoutineClient_; }
      set {
        logonRoutineClient_ = value;
      }
    }

    /// <summary>Field number for the "password_change_routine_client" field.</summary>
    public const int PasswordChangeRoutineClientFieldNumber = 110;
    /// <summary>
    /// Field 110, tag 882, raw bytes 242, 6.
    /// </summary>
    private global::UserSession2.PasswordChangeRoutineClient passwordChangeRoutineClient_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.PasswordChangeRoutineClient PasswordChangeRoutineClient {
      get { return passwordChangeRoutineClient_; }
      set {
        passwordChangeRoutineClient_ = value;
      }
    }

    /// <summary>Field number for the "set_collapsing_level_request" field.</summary>
    public const int SetCollapsingLevelRequestFieldNumber = 111;
    /// <summary>
    /// Field 111, tag 890, raw bytes 250, 6. This is the highest singular field, and it is written
    /// just before field 200.
    /// </summary>
    private global::UserSession2.SetCollapsingLevelRequest setCollapsingLevelRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.SetCollapsingLevelRequest SetCollapsingLevelRequest {
      get { return setCollapsingLevelRequest_; }
      set {
        setCollapsingLevelRequest_ = value;
      }
    }

    /// <summary>Field number for the "information_requests" field.</summary>
    public const int InformationRequestsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1. Tag 10 is (1 &lt;&lt; 3) | 2, where wire type 2 means length-delimited.
    /// One static codec is passed to WriteTo, CalculateSize and AddEntriesFrom for this list, so
    /// all three agree on tag and encoding.
    /// </summary>
    private static readonly pb::FieldCodec<InformationRequest> _repeated_informationRequests_codec
        = pb::FieldCodec.ForMessage(10, InformationRequest.Parser);
    /// <summary>
    /// The list is readonly and its property has no setter. Callers change its contents with Add or
    /// Clear but cannot swap the list out, and this is why other methods never null-check it.
    /// </summary>
    private readonly pbc::RepeatedField<InformationRequest> informationRequests_ = new pbc::RepeatedField<InformationRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<InformationRequest> InformationRequests {
      get { return informationRequests_; }
    }

    /// <summary>Field number for the "trade_subscriptions" field.</summary>
    public const int TradeSubscriptionsFieldNumber = 2;
    /// <summary>
    /// Field 2: tag (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::TradeRouting2.TradeSubscription> _repeated_tradeSubscriptions_codec
        = pb::FieldCodec.ForMessage(18, global::TradeRouting2.TradeSubscription.Parser);
    private readonly pbc::RepeatedField<global::TradeRouting2.TradeSubscription> tradeSubscriptions_ = new pbc::RepeatedField<global::TradeRouting2.TradeSubscription>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TradeRouting2.TradeSubscription> TradeSubscriptions {
      get { return tradeSubscriptions_; }
    }

    /// <summary>Field number for the "order_requests" field.</summary>
    public const int OrderRequestsFieldNumber = 3;
    /// <summary>
    /// Field 3: tag 26.
    /// </summary>
    private static readonly pb::FieldCodec<global::Order2.OrderRequest> _repeated_orderRequests_codec
        = pb::FieldCodec.ForMessage(26, global::Order2.OrderRequest.Parser);
    private readonly pbc::RepeatedField<global::Order2.OrderRequest> orderRequests_ = new pbc::RepeatedField<global::Order2.OrderRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Order2.OrderRequest> OrderRequests {
      get { return orderRequests_; }
    }

    /// <summary>Field number for the "market_data_subscriptions" field.</summary>
    public const int MarketDataSubscriptionsFieldNumber = 4;
    /// <summary>
    /// Field 4: tag 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::MarketData2.MarketDataSubscription> _repeated_marketDataSubscriptions_codec
        = pb::FieldCodec.ForMessage(34, global::MarketData2.MarketDataSubscription.Parser);
    private readonly pbc::RepeatedField<global::MarketData2.MarketDataSubscription> marketDataSubscriptions_ = new pbc::RepeatedField<global::MarketData2.MarketDataSubscription>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.MarketDataSubscription> MarketDataSubscriptions {
      get { return marketDataSubscriptions_; }
    }

    /// <summary>Field number for the "time_and_sales_requests" field.</summary>
    public const int TimeAndSalesRequestsFieldNumber = 7;
    /// <summary>
    /// Field 7: tag (7 &lt;&lt; 3) | 2 = 58. Numbers 5 and 6 are not used by this message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Historical2.TimeAndSalesRequest> _repeated_timeAndSalesRequests_codec
        = pb::FieldCodec.ForMessage(58, global::Historical2.TimeAndSalesRequest.Parser);
    private readonly pbc::RepeatedField<global::Historical2.TimeAndSalesRequest> timeAndSalesRequests_ = new pbc::RepeatedField<global::Historical2.TimeAndSalesRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.TimeAndSalesRequest> TimeAndSalesRequests {
      get { return timeAndSalesRequests_; }
    }

    /// <summary>Field number for the "time_bar_requests" field.</summary>
    public const int TimeBarRequestsFieldNumber = 8;
    /// <summary>
    /// Field 8: tag 66.
    /// </summary>
    private static readonly pb::FieldCodec<global::Historical2.TimeBarRequest> _repeated_timeBarRequests_codec
        = pb::FieldCodec.ForMessage(66, global::Historical2.TimeBarRequest.Parser);
    private readonly pbc::RepeatedField<global::Historical2.TimeBarRequest> timeBarRequests_ = new pbc::RepeatedField<global::Historical2.TimeBarRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.TimeBarRequest> TimeBarRequests {
      get { return timeBarRequests_; }
    }

    /// <summary>Field number for the "volume_profile_requests" field.</summary>
    public const int VolumeProfileRequestsFieldNumber = 9;
    /// <summary>
    /// Field 9: tag 74.
    /// </summary>
    private static readonly pb::FieldCodec<global::Historical2.VolumeProfileRequest> _repeated_volumeProfileRequests_codec
        = pb::FieldCodec.ForMessage(74, global::Historical2.VolumeProfileRequest.Parser);
    private readonly pbc::RepeatedField<global::Historical2.VolumeProfileRequest> volumeProfileRequests_ = new pbc::RepeatedField<global::Historical2.VolumeProfileRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.VolumeProfileRequest> VolumeProfileRequests {
      get { return volumeProfileRequests_; }
    }

    /// <summary>Field number for the "non_timed_bar_requests" field.</summary>
    public const int NonTimedBarRequestsFieldNumber = 14;
    /// <summary>
    /// Field 14: tag (14 &lt;&lt; 3) | 2 = 114. It is declared here after field 9, but
    /// InternalWriteTo emits it after field 13, keeping the output in field-number order.
    /// </summary>
    private static readonly pb::FieldCodec<global::Historical2.NonTimedBarRequest> _repeated_nonTimedBarRequests_codec
        = pb::FieldCodec.ForMessage(114, global::Historical2.NonTimedBarRequest.Parser);
    private readonly pbc::RepeatedField<global::Historical2.NonTimedBarRequest> nonTimedBarRequests_ = new pbc::RepeatedField<global::Historical2.NonTimedBarRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.NonTimedBarRequest> NonTimedBarRequests {
      get { return nonTimedBarRequests_; }
    }

    /// <summary>Field number for the "rule_requests" field.</summary>
    public const int RuleRequestsFieldNumber = 10;
    /// <summary>
    /// Field 10: tag 82.
    /// </summary>
    private static readonly pb::FieldCodec<global::Rules1.RuleRequest> _repeated_ruleRequests_codec
        = pb::FieldCodec.ForMessage(82, global::Rules1.RuleRequest.Parser);
    private readonly pbc::RepeatedField<global::Rules1.RuleRequest> ruleRequests_ = new pbc::RepeatedField<global::Rules1.RuleRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Rules1.RuleRequest> RuleRequests {
      get { return ruleRequests_; }
    }

    /// <summary>Field number for the "account_logon_requests" field.</summary>
    public const int AccountLogonRequestsFieldNumber = 11;
    /// <summary>
    /// Field 11: tag 90.
    /// </summary>
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountLogon> _repeated_accountLogonRequests_codec
        = pb::FieldCodec.ForMessage(90, global::AccountAuthorization2.AccountLogon.Parser);
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountLogon> accountLogonRequests_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountLogon>();
    /// <summary>
    /// Code outside this class that uses this property triggers an obsolete warning. Methods inside
    /// the class use the backing field accountLogonRequests_ directly in Equals, GetHashCode,
    /// writing, sizing and merging.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountLogon> AccountLogonRequests {
      get { return accountLogonRequests_; }
    }

    /// <summary>Field number for the "account_password_change_requests" field.</summary>
    public const int AccountPasswordChangeRequestsFieldNumber = 12;
    /// <summary>
    /// Field 12: tag 98.
    /// </summary>
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountPasswordChange> _repeated_accountPasswordChangeRequests_codec
        = pb::FieldCodec.ForMessage(98, global::AccountAuthorization2.AccountPasswordChange.Parser);
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChange> accountPasswordChangeRequests_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChange>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChange> AccountPasswordChangeRequests {
      get { return accountPasswordChangeRequests_; }
    }

    /// <summary>Field number for the "account_logoff_requests" field.</summary>
    public const int AccountLogoffRequestsFieldNumber = 13;
    /// <summary>
    /// Field 13: tag 106.
    /// </summary>
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountLogoff> _repeated_accountLogoffRequests_codec
        = pb::FieldCodec.ForMessage(106, global::AccountAuthorization2.AccountLogoff.Parser);
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountLogoff> accountLogoffRequests_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountLogoff>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountLogoff> AccountLogoffRequests {
      get { return accountLogoffRequests_; }
    }

    /// <summary>Field number for the "account_logon_routines_client" field.</summary>
    public const int AccountLogonRoutinesClientFieldNumber = 19;
    /// <summary>
    /// Field 19: tag (19 &lt;&lt; 3) | 2 = 154. Since 154 is above 127, its varint form takes two
    /// bytes, and the codec counts both bytes when sizing each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountLogonRoutineClient> _repeated_accountLogonRoutinesClient_codec
        = pb::FieldCodec.ForMessage(154, global::AccountAuthorization2.AccountLogonRoutineClient.Parser);
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountLogonRoutineClient> accountLogonRoutinesClient_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountLogonRoutineClient>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountLogonRoutineClient> AccountLogonRoutinesClient {
      get { return accountLogonRoutinesClient_; }
    }

    /// <summary>Field number for the "account_password_change_routines_client" field.</summary>
    public const int AccountPasswordChangeRoutinesClientFieldNumber = 20;
    /// <summary>
    /// Field 20: tag 162, also a two-byte varint.
    /// </summary>
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountPasswordChangeRoutineClient> _repeated_accountPasswordChangeRoutinesClient_codec
        = pb::FieldCodec.ForMessage(162, global::AccountAuthorization2.AccountPasswordChangeRoutineClient.Parser);
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeRoutineClient> accountPasswordChangeRoutinesClient_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeRoutineClient>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeRoutineClient> AccountPasswordChangeRoutinesClient {
      get { return accountPasswordChangeRoutinesClient_; }
    }

    /// <summary>Field number for the "metadata_admin_requests" field.</summary>
    public const int MetadataAdminRequestsFieldNumber = 15;
    /// <summary>
    /// Field 15: tag 122, still a single byte because it is below 128.
    /// </summary>
    private static readonly pb::FieldCodec<global::MetadataAdmin2.MetadataAdminRequest> _repeated_metadataAdminRequests_codec
        = pb::FieldCodec.ForMessage(122, global::MetadataAdmin2.MetadataAdminRequest.Parser);
    private readonly pbc::RepeatedField<global::MetadataAdmin2.MetadataAdminRequest> metadataAdminRequests_ = new pbc::RepeatedField<global::MetadataAdmin2.MetadataAdminRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MetadataAdmin2.MetadataAdminRequest> MetadataAdminRequests {
      get { return metadataAdminRequests_; }
    }

    /// <summary>Field number for the "otc_requests" field.</summary>
    public const int OtcRequestsFieldNumber = 16;
    /// <summary>
    /// Field 16: tag 130, the smallest list tag here that needs two varint bytes (130, 1).
    /// </summary>
    private static readonly pb::FieldCodec<global::Otc1.OtcRequest> _repeated_otcRequests_codec
        = pb::FieldCodec.ForMessage(130, global::Otc1.OtcRequest.Parser);
    private readonly pbc::RepeatedField<global::Otc1.OtcRequest> otcRequests_ = new pbc::RepeatedField<global::Otc1.OtcRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Otc1.OtcRequest> OtcRequests {
      get { return otcRequests_; }
    }

    /// <summary>Field number for the "rfq_requests" field.</summary>
    public const int RfqRequestsFieldNumber = 17;
    /// <summary>
    /// Field 17: tag 138.
    /// </summary>
    private static readonly pb::FieldCodec<global::MarketData2.RFQRequest> _repeated_rfqRequests_codec
        = pb::FieldCodec.ForMessage(138, global::MarketData2.RFQRequest.Parser);
    private readonly pbc::RepeatedField<global::MarketData2.RFQRequest> rfqRequests_ = new pbc::RepeatedField<global::MarketData2.RFQRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.RFQRequest> RfqRequests {
      get { return rfqRequests_; }
    }

    /// <summary>Field number for the "option_calculation_requests" field.</summary>
    public const int OptionCalculationRequestsFieldNumber = 18;
    /// <summary>
    /// Field 18: tag 146.
    /// </summary>
    private static readonly pb::FieldCodec<global::MarketData2.OptionCalculationRequest> _repeated_optionCalculationRequests_codec
        = pb::FieldCodec.ForMessage(146, global::MarketData2.OptionCalculationRequest.Parser);
    private readonly pbc::RepeatedField<global::MarketData2.OptionCalculationRequest> optionCalculationRequests_ = new pbc::RepeatedField<global::MarketData2.OptionCalculationRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.OptionCalculationRequest> OptionCalculationRequests {
      get { return optionCalculationRequests_; }
    }

    /// <summary>Field number for the "rfq_subscription_requests" field.</summary>
    public const int RfqSubscriptionRequestsFieldNumber = 200;
    /// <summary>
    /// Field 200: tag (200 &lt;&lt; 3) | 2 = 1602, encoded as the two varint bytes 194, 12. It has
    /// the highest field number here, so it is written after all the singular fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::MarketData2.RFQSubscriptionRequest> _repeated_rfqSubscriptionRequests_codec
        = pb::FieldCodec.ForMessage(1602, global::MarketData2.RFQSubscriptionRequest.Parser);
    private readonly pbc::RepeatedField<global::MarketData2.RFQSubscriptionRequest> rfqSubscriptionRequests_ = new pbc::RepeatedField<global::MarketData2.RFQSubscriptionRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.RFQSubscriptionRequest> RfqSubscriptionRequests {
      get { return rfqSubscriptionRequests_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a ClientMsg, and the typed overload
      // returns false for null.
      return Equals(other as ClientMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ClientMsg other) {
      // A null argument is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Shortcut for comparing an instance with itself, which skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals treats two nulls as equal and one null as unequal, and otherwise
      // calls the sub-message's Equals. An absent Logon and a present but empty Logon therefore
      // compare unequal.
      if (!object.Equals(Logon, other.Logon)) return false;
      if (!object.Equals(RestoreOrJoinSession, other.RestoreOrJoinSession)) return false;
      if (!object.Equals(Logoff, other.Logoff)) return false;
      if (!object.Equals(PasswordChange, other.PasswordChange)) return false;
      if (!object.Equals(ObtainDemoCredentials, other.ObtainDemoCredentials)) return false;
      if (!object.Equals(UserSessionStateRequest, other.UserSessionStateRequest)) return false;
      if (!object.Equals(Ping, other.Ping)) return false;
      if (!object.Equals(Pong, other.Pong)) return false;
      if (!object.Equals(LogonRoutineClient, other.LogonRoutineClient)) return false;
      if (!object.Equals(PasswordChangeRoutineClient, other.PasswordChangeRoutineClient)) return false;
      if (!object.Equals(SetCollapsingLevelRequest, other.SetCollapsingLevelRequest)) return false;
      // RepeatedField.Equals compares counts and then elements by index. The same requests in a
      // different order make the two messages unequal.
      if(!informationRequests_.Equals(other.informationRequests_)) return false;
      if(!tradeSubscriptions_.Equals(other.tradeSubscriptions_)) return false;
      if(!orderRequests_.Equals(other.orderRequests_)) return false;
      if(!marketDataSubscriptions_.Equals(other.marketDataSubscriptions_)) return false;
      if(!timeAndSalesRequests_.Equals(other.timeAndSalesRequests_)) return false;
      if(!timeBarRequests_.Equals(other.timeBarRequests_)) return false;
      if(!volumeProfileRequests_.Equals(other.volumeProfileRequests_)) return false;
      if(!nonTimedBarRequests_.Equals(other.nonTimedBarRequests_)) return false;
      if(!ruleRequests_.Equals(other.ruleRequests_)) return false;
      if(!accountLogonRequests_.Equals(other.accountLogonRequests_)) return false;
      if(!accountPasswordChangeRequests_.Equals(other.accountPasswordChangeRequests_)) return false;
      if(!accountLogoffRequests_.Equals(other.accountLogoffRequests_)) return false;
      if(!accountLogonRoutinesClient_.Equals(other.accountLogonRoutinesClient_)) return false;
      if(!accountPasswordChangeRoutinesClient_.Equals(other.accountPasswordChangeRoutinesClient_)) return false;
      if(!metadataAdminRequests_.Equals(other.metadataAdminRequests_)) return false;
      if(!otcRequests_.Equals(other.otcRequests_)) return false;
      if(!rfqRequests_.Equals(other.rfqRequests_)) return false;
      if(!optionCalculationRequests_.Equals(other.optionCalculationRequests_)) return false;
      if(!rfqSubscriptionRequests_.Equals(other.rfqSubscriptionRequests_)) return false;
      // With two arguments, Equals here resolves to the static object.Equals, so two null
      // extension sets are equal.
      if (!Equals(_extensions, other._extensions)) {
        return false;
      }
      // Unknown fields count too: two messages that differ only in unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1, and each present field's hash is XORed in. XOR ignores order, and
      // two equal hashes cancel: fields hashing to 5 and 5 give 1 ^ 5 ^ 5 = 1, the same as if
      // neither were set. Equal messages still always get equal hashes.
      int hash = 1;
      if (logon_ != null) hash ^= Logon.GetHashCode();
      if (restoreOrJoinSession_ != null) hash ^= RestoreOrJoinSession.GetHashCode();
      if (logoff_ != null) hash ^= Logoff.GetHashCode();
      if (passwordChange_ != null) hash ^= PasswordChange.GetHashCode();
      if (obtainDemoCredentials_ != null) hash ^= ObtainDemoCredentials.GetHashCode();
      if (userSessionStateRequest_ != null) hash ^= UserSessionStateRequest.GetHashCode();
      if (ping_ != null) hash ^= Ping.GetHashCode();
      if (pong_ != null) hash ^= Pong.GetHashCode();
      if (logonRoutineClient_ != null) hash ^= LogonRoutineClient.GetHashCode();
      if (passwordChangeRoutineClient_ != null) hash ^= PasswordChangeRoutineClient.GetHashCode();
      if (setCollapsingLevelRequest_ != null) hash ^= SetCollapsingLevelRequest.GetHashCode();
      // Lists are XORed without a check because they are never null, and an empty list still
      // contributes its own hash value.
      hash ^= informationRequests_.GetHashCode();
      hash ^= tradeSubscriptions_.GetHashCode();
      hash ^= orderRequests_.GetHashCode();
      hash ^= marketDataSubscriptions_.GetHashCode();
      hash ^= timeAndSalesRequests_.GetHashCode();
      hash ^= timeBarRequests_.GetHashCode();
      hash ^= volumeProfileRequests_.GetHashCode();
      hash ^= nonTimedBarRequests_.GetHashCode();
      hash ^= ruleRequests_.GetHashCode();
      hash ^= accountLogonRequests_.GetHashCode();
      hash ^= accountPasswordChangeRequests_.GetHashCode();
      hash ^= accountLogoffRequests_.GetHashCode();
      hash ^= accountLogonRoutinesClient_.GetHashCode();
      hash ^= accountPasswordChangeRoutinesClient_.GetHashCode();
      hash ^= metadataAdminRequests_.GetHashCode();
      hash ^= otcRequests_.GetHashCode();
      hash ^= rfqRequests_.GetHashCode();
      hash ^= optionCalculationRequests_.GetHashCode();
      hash ^= rfqSubscriptionRequests_.GetHashCode();
      // The extension and unknown-field sets count only when non-null, which matches Equals, where
      // null compares equal to null.
      if (_extensions != null) {
        hash ^= _extensions.GetHashCode();
      }
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Builds diagnostic JSON from the descriptor. The DebuggerDisplay attribute on the class
      // also shows this text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage reaches InternalWriteTo through the IBufferMessage interface, which does
      // the actual encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Known fields are emitted in field-number order: lists 1 to 20, then singular fields 100 to
      // 111, then list 200, then extensions and unknown fields. An empty list writes no bytes.
      informationRequests_.WriteTo(ref output, _repeated_informationRequests_codec);
      tradeSubscriptions_.WriteTo(ref output, _repeated_tradeSubscriptions_codec);
      orderRequests_.WriteTo(ref output, _repeated_orderRequests_codec);
      marketDataSubscriptions_.WriteTo(ref output, _repeated_marketDataSubscriptions_codec);
      timeAndSalesRequests_.WriteTo(ref output, _repeated_timeAndSalesRequests_codec);
      timeBarRequests_.WriteTo(ref output, _repeated_timeBarRequests_codec);
      volumeProfileRequests_.WriteTo(ref output, _repeated_volumeProfileRequests_codec);
      ruleRequests_.WriteTo(ref output, _repeated_ruleRequests_codec);
      accountLogonRequests_.WriteTo(ref output, _repeated_accountLogonRequests_codec);
      accountPasswordChangeRequests_.WriteTo(ref output, _repeated_accountPasswordChangeRequests_codec);
      accountLogoffRequests_.WriteTo(ref output, _repeated_accountLogoffRequests_codec);
      nonTimedBarRequests_.WriteTo(ref output, _repeated_nonTimedBarRequests_codec);
      metadataAdminRequests_.WriteTo(ref output, _repeated_metadataAdminRequests_codec);
      otcRequests_.WriteTo(ref output, _repeated_otcRequests_codec);
      rfqRequests_.WriteTo(ref output, _repeated_rfqRequests_codec);
      optionCalculationRequests_.WriteTo(ref output, _repeated_optionCalculationRequests_codec);
      accountLogonRoutinesClient_.WriteTo(ref output, _repeated_accountLogonRoutinesClient_codec);
      accountPasswordChangeRoutinesClient_.WriteTo(ref output, _repeated_accountPasswordChangeRoutinesClient_codec);
      // A singular field is written only when it is non-null. The tag bytes are precomputed from
      // (100 << 3) | 2 = 802: the low seven bits are 34, plus the continuation bit 128, giving
      // 162, and 802 >> 7 = 6. WriteMessage then writes the length prefix and the body.
      if (logon_ != null) {
        output.WriteRawTag(162, 6);
        output.WriteMessage(Logon);
      }
      if (restoreOrJoinSession_ != null) {
        output.WriteRawTag(170, 6);
        output.WriteMessage(RestoreOrJoinSession);
      }
      if (logoff_ != null) {
        output.WriteRawTag(178, 6);
        output.WriteMessage(Logoff);
      }
      if (passwordChange_ != null) {
        output.WriteRawTag(186, 6);
        output.WriteMessage(PasswordChange);
      }
      if (obtainDemoCredentials_ != null) {
        output.WriteRawTag(194, 6);
        output.WriteMessage(ObtainDemoCredentials);
      }
      if (userSessionStateRequest_ != null) {
        output.WriteRawTag(202, 6);
        output.WriteMessage(UserSessionStateRequest);
      }
      // The first byte jumps from 202 to 218 here because field 106 is not part of this message.
      if (ping_ != null) {
        output.WriteRawTag(218, 6);
        output.WriteMessage(Ping);
      }
      if (pong_ != null) {
        output.WriteRawTag(226, 6);
        output.WriteMessage(Pong);
      }
      if (logonRoutineClient_ != null) {
        output.WriteRawTag(234, 6);
        output.WriteMessage(LogonRoutineClient);
      }
      if (passwordChangeRoutineClient_ != null) {
        output.WriteRawTag(242, 6);
        output.WriteMessage(PasswordChangeRoutineClient);
      }
      if (setCollapsingLevelRequest_ != null) {
        output.WriteRawTag(250, 6);
        output.WriteMessage(SetCollapsingLevelRequest);
      }
      // Field 200's codec writes tag bytes 194, 12 before every element. It comes after the
      // singular fields because 200 exceeds 111.
      rfqSubscriptionRequests_.WriteTo(ref output, _repeated_rfqSubscriptionRequests_codec);
      // Extension and unknown-field bytes are appended last. Each set is skipped when null, so a
      // message that never held them adds nothing.
      if (_extensions != null) {
        _extensions.WriteTo(ref output);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The total must equal the number of bytes InternalWriteTo produces. Terms are summed in a
      // different order than they are written, which does not change the sum.
      int size = 0;
      if (logon_ != null) {
        // The constant 2 is the tag size: tags 802 to 890 lie between 128 and 16383, so each needs
        // two varint bytes. ComputeMessageSize adds the length prefix to the body size. For
        // example, an empty Ping has length 0, so its prefix takes one byte and the field costs 2
        // + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Logon);
      }
      if (restoreOrJoinSession_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RestoreOrJoinSession);
      }
      if (logoff_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Logoff);
      }
      if (passwordChange_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PasswordChange);
      }
      if (obtainDemoCredentials_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObtainDemoCredentials);
      }
      if (userSessionStateRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserSessionStateRequest);
      }
      if (ping_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Ping);
      }
      if (pong_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Pong);
      }
      if (logonRoutineClient_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LogonRoutineClient);
      }
      if (passwordChangeRoutineClient_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PasswordChangeRoutineClient);
      }
      if (setCollapsingLevelRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetCollapsingLevelRequest);
      }
      // The codec counts, for each element, its tag, length prefix and body. An empty list adds 0.
      size += informationRequests_.CalculateSize(_repeated_informationRequests_codec);
      size += tradeSubscriptions_.CalculateSize(_repeated_tradeSubscriptions_codec);
      size += orderRequests_.CalculateSize(_repeated_orderRequests_codec);
      size += marketDataSubscriptions_.CalculateSize(_repeated_marketDataSubscriptions_codec);
      size += timeAndSalesRequests_.CalculateSize(_repeated_timeAndSalesRequests_codec);
      size += timeBarRequests_.CalculateSize(_repeated_timeBarRequests_codec);
      size += volumeProfileRequests_.CalculateSize(_repeated_volumeProfileRequests_codec);
      size += nonTimedBarRequests_.CalculateSize(_repeated_nonTimedBarRequests_codec);
      size += ruleRequests_.CalculateSize(_repeated_ruleRequests_codec);
      size += accountLogonRequests_.CalculateSize(_repeated_accountLogonRequests_codec);
      size += accountPasswordChangeRequests_.CalculateSize(_repeated_accountPasswordChangeRequests_codec);
      size += accountLogoffRequests_.CalculateSize(_repeated_accountLogoffRequests_codec);
      size += accountLogonRoutinesClient_.CalculateSize(_repeated_accountLogonRoutinesClient_codec);
      size += accountPasswordChangeRoutinesClient_.CalculateSize(_repeated_accountPasswordChangeRoutinesClient_codec);
      size += metadataAdminRequests_.CalculateSize(_repeated_metadataAdminRequests_codec);
      size += otcRequests_.CalculateSize(_repeated_otcRequests_codec);
      size += rfqRequests_.CalculateSize(_repeated_rfqRequests_codec);
      size += optionCalculationRequests_.CalculateSize(_repeated_optionCalculationRequests_codec);
      size += rfqSubscriptionRequests_.CalculateSize(_repeated_rfqSubscriptionRequests_codec);
      // Extensions and unknown fields add bytes only when their sets exist, mirroring the null
      // checks in InternalWriteTo.
      if (_extensions != null) {
        size += _extensions.CalculateSize();
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ClientMsg other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // When other has the field and this one lacks it, an empty sub-message is created first.
      // Other's sub-message is then merged into the one here instead of replacing it, so content
      // already here stays unless other's sub-message overwrites it.
      if (other.logon_ != null) {
        if (logon_ == null) {
          Logon = new global::UserSession2.Logon();
        }
        Logon.MergeFrom(other.Logon);
      }
      if (other.restoreOrJoinSession_ != null) {
        if (restoreOrJoinSession_ == null) {
          RestoreOrJoinSession = new global::UserSession2.RestoreOrJoinSession();
        }
        RestoreOrJoinSession.MergeFrom(other.RestoreOrJoinSession);
      }
      if (other.logoff_ != null) {
        if (logoff_ == null) {
          Logoff = new global::UserSession2.Logoff();
        }
        Logoff.MergeFrom(other.Logoff);
      }
      if (other.passwordChange_ != null) {
        if (passwordChange_ == null) {
          PasswordChange = new global::UserSession2.PasswordChange();
        }
        PasswordChange.MergeFrom(other.PasswordChange);
      }
      if (other.obtainDemoCredentials_ != null) {
        if (obtainDemoCredentials_ == null) {
          ObtainDemoCredentials = new global::UserSession2.ObtainDemoCredentials();
        }
        ObtainDemoCredentials.MergeFrom(other.ObtainDemoCredentials);
      }
      if (other.userSessionStateRequest_ != null) {
        if (userSessionStateRequest_ == null) {
          UserSessionStateRequest = new global::UserSession2.UserSessionStateRequest();
        }
        UserSessionStateRequest.MergeFrom(other.UserSessionStateRequest);
      }
      if (other.ping_ != null) {
        if (ping_ == null) {
          Ping = new global::UserSession2.Ping();
        }
        Ping.MergeFrom(other.Ping);
      }
      if (other.pong_ != null) {
        if (pong_ == null) {
          Pong = new global::UserSession2.Pong();
        }
        Pong.MergeFrom(other.Pong);
      }
      if (other.logonRoutineClient_ != null) {
        if (logonRoutineClient_ == null) {
          LogonRoutineClient = new global::UserSession2.LogonRoutineClient();
        }
        LogonRoutineClient.MergeFrom(other.LogonRoutineClient);
      }
      if (other.passwordChangeRoutineClient_ != null) {
        if (passwordChangeRoutineClient_ == null) {
          PasswordChangeRoutineClient = new global::UserSession2.PasswordChangeRoutineClient();
        }
        PasswordChangeRoutineClient.MergeFrom(other.PasswordChangeRoutineClient);
      }
      if (other.setCollapsingLevelRequest_ != null) {
        if (setCollapsingLevelRequest_ == null) {
          SetCollapsingLevelRequest = new global::UserSession2.SetCollapsingLevelRequest();
        }
        SetCollapsingLevelRequest.MergeFrom(other.SetCollapsingLevelRequest);
      }
      // List entries from other are appended after the existing ones without removing duplicates.
      // For example, 2 order requests here plus 3 in other give 5, with this message's 2 first.
      informationRequests_.Add(other.informationRequests_);
      tradeSubscriptions_.Add(other.tradeSubscriptions_);
      orderRequests_.Add(other.orderRequests_);
      marketDataSubscriptions_.Add(other.marketDataSubscriptions_);
      timeAndSalesRequests_.Add(other.timeAndSalesRequests_);
      timeBarRequests_.Add(other.timeBarRequests_);
      volumeProfileRequests_.Add(other.volumeProfileRequests_);
      nonTimedBarRequests_.Add(other.nonTimedBarRequests_);
      ruleRequests_.Add(other.ruleRequests_);
      accountLogonRequests_.Add(other.accountLogonRequests_);
      accountPasswordChangeRequests_.Add(other.accountPasswordChangeRequests_);
      accountLogoffRequests_.Add(other.accountLogoffRequests_);
      accountLogonRoutinesClient_.Add(other.accountLogonRoutinesClient_);
      accountPasswordChangeRoutinesClient_.Add(other.accountPasswordChangeRoutinesClient_);
      metadataAdminRequests_.Add(other.metadataAdminRequests_);
      otcRequests_.Add(other.otcRequests_);
      rfqRequests_.Add(other.rfqRequests_);
      optionCalculationRequests_.Add(other.optionCalculationRequests_);
      rfqSubscriptionRequests_.Add(other.rfqSubscriptionRequests_);
      // ExtensionSet.MergeFrom takes the field by ref so it can allocate the set.
      // UnknownFieldSet.MergeFrom returns the set to keep, which is why its result is assigned
      // back.
      pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream is merged into the current contents, not parsed into a cleared message. Reusing
      // an instance appends to its lists and merges into its existing sub-messages.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop normally.
      while ((tag = input.ReadTag()) != 0) {
        // A tag whose low three bits equal 4 is an end-group marker. Returning here stops this
        // message's parse at that tag instead of treating it as a field.
        if ((tag & 7) == 4) {
          return;
        }
        switch(tag) {
          default:
            // An unmatched tag goes first to any registered extension and otherwise into the
            // unknown-field set, so its bytes are kept. This includes a known field number with an
            // unexpected wire type: field 1 sent as a varint has tag 8, not 10, so it lands here.
            if (!pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input)) {
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
            break;
          // Each occurrence of a list tag appends its entry. Entries for one field may be
          // interleaved with other fields on the wire and still accumulate in arrival order.
          case 10: {
            informationRequests_.AddEntriesFrom(ref input, _repeated_informationRequests_codec);
            break;
          }
          case 18: {
            tradeSubscriptions_.AddEntriesFrom(ref input, _repeated_tradeSubscriptions_codec);
            break;
          }
          case 26: {
            orderRequests_.AddEntriesFrom(ref input, _repeated_orderRequests_codec);
            break;
          }
          case 34: {
            marketDataSubscriptions_.AddEntriesFrom(ref input, _repeated_marketDataSubscriptions_codec);
            break;
          }
          case 58: {
            timeAndSalesRequests_.AddEntriesFrom(ref input, _repeated_timeAndSalesRequests_codec);
            break;
          }
          case 66: {
            timeBarRequests_.AddEntriesFrom(ref input, _repeated_timeBarRequests_codec);
            break;
          }
          case 74: {
            volumeProfileRequests_.AddEntriesFrom(ref input, _repeated_volumeProfileRequests_codec);
            break;
          }
          case 82: {
            ruleRequests_.AddEntriesFrom(ref input, _repeated_ruleRequests_codec);
            break;
          }
          case 90: {
            accountLogonRequests_.AddEntriesFrom(ref input, _repeated_accountLogonRequests_codec);
            break;
          }
          case 98: {
            accountPasswordChangeRequests_.AddEntriesFrom(ref input, _repeated_accountPasswordChangeRequests_codec);
            break;
          }
          case 106: {
            accountLogoffRequests_.AddEntriesFrom(ref input, _repeated_accountLogoffRequests_codec);
            break;
          }
          case 114: {
            nonTimedBarRequests_.AddEntriesFrom(ref input, _repeated_nonTimedBarRequests_codec);
            break;
          }
          case 122: {
            metadataAdminRequests_.AddEntriesFrom(ref input, _repeated_metadataAdminRequests_codec);
            break;
          }
          case 130: {
            otcRequests_.AddEntriesFrom(ref input, _repeated_otcRequests_codec);
            break;
          }
          case 138: {
            rfqRequests_.AddEntriesFrom(ref input, _repeated_rfqRequests_codec);
            break;
          }
          case 146: {
            optionCalculationRequests_.AddEntriesFrom(ref input, _repeated_optionCalculationRequests_codec);
            break;
          }
          case 154: {
            accountLogonRoutinesClient_.AddEntriesFrom(ref input, _repeated_accountLogonRoutinesClient_codec);
            break;
          }
          case 162: {
            accountPasswordChangeRoutinesClient_.AddEntriesFrom(ref input, _repeated_accountPasswordChangeRoutinesClient_codec);
            break;
          }
          // If tag 802 appears again, ReadMessage merges into the Logon that already exists
          // instead of replacing it, matching MergeFrom(ClientMsg).
          case 802: {
            if (logon_ == null) {
              Logon = new global::UserSession2.Logon();
            }
            input.ReadMessage(Logon);
            break;
          }
          case 810: {
            if (restoreOrJoinSession_ == null) {
              RestoreOrJoinSession = new global::UserSession2.RestoreOrJoinSession();
            }
            input.ReadMessage(RestoreOrJoinSession);
            break;
          }
          case 818: {
            if (logoff_ == null) {
              Logoff = new global::UserSession2.Logoff();
            }
            input.ReadMessage(Logoff);
            break;
          }
          case 826: {
            if (passwordChange_ == null) {
              PasswordChange = new global::UserSession2.PasswordChange();
            }
            input.ReadMessage(PasswordChange);
            break;
          }
          case 834: {
            if (obtainDemoCredentials_ == null) {
              ObtainDemoCredentials = new global::UserSession2.ObtainDemoCredentials();
            }
            input.ReadMessage(ObtainDemoCredentials);
            break;
          }
          case 842: {
            if (userSessionStateRequest_ == null) {
              UserSessionStateRequest = new global::UserSession2.UserSessionStateRequest();
            }
            input.ReadMessage(UserSessionStateRequest);
            break;
          }
          case 858: {
            if (ping_ == null) {
              Ping = new global::UserSession2.Ping();
            }
            input.ReadMessage(Ping);
            break;
          }
          case 866: {
            if (pong_ == null) {
              Pong = new global::UserSession2.Pong();
            }
            input.ReadMessage(Pong);
            break;
          }
          case 874: {
            if (logonRoutineClient_ == null) {
              LogonRoutineClient = new global::UserSession2.LogonRoutineClient();
            }
            input.ReadMessage(LogonRoutineClient);
            break;
          }
          case 882: {
            if (passwordChangeRoutineClient_ == null) {
              PasswordChangeRoutineClient = new global::UserSession2.PasswordChangeRoutineClient();
            }
            input.ReadMessage(PasswordChangeRoutineClient);
            break;
          }
          case 890: {
            if (setCollapsingLevelRequest_ == null) {
              SetCollapsingLevelRequest = new global::UserSession2.SetCollapsingLevelRequest();
            }
            input.ReadMessage(SetCollapsingLevelRequest);
            break;
          }
          // Tag 1602 is field 200 with wire type 2. Its entries append to the list in the same way
          // as the other list fields.
          case 1602: {
            rfqSubscriptionRequests_.AddEntriesFrom(ref input, _repeated_rfqSubscriptionRequests_codec);
            break;
          }
        }
      }
    }

    public TValue GetExtension<TValue>(pb::Extension<ClientMsg, TValue> extension) {
      // Every extension accessor passes _extensions by ref, because the set may still be null and
      // the helper can allocate it or read from it in place.
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<ClientMsg, TValue> extension) {
      // Overload for repeated extensions, selected by the RepeatedExtension argument type.
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<ClientMsg, TValue> extension) {
      // Unlike GetExtension, this creates the repeated extension's list when it is missing, so the
      // caller can Add to the result directly.
      return pb::ExtensionSet.GetOrInitialize(ref _extensions, extension);
    }
    public void SetExtension<TValue>(pb::Extension<ClientMsg, TValue> extension, TValue value) {
      // Stores a single-valued extension, allocating _extensions on first use.
      pb::ExtensionSet.Set(ref _extensions, extension, value);
    }
    public bool HasExtension<TValue>(pb::Extension<ClientMsg, TValue> extension) {
      // Reports whether this single-valued extension currently holds a value in the set.
      return pb::ExtensionSet.Has(ref _extensions, extension);
    }
    public void ClearExtension<TValue>(pb::Extension<ClientMsg, TValue> extension) {
      // Removes a single-valued extension. The overload below removes a repeated one.
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
    public void ClearExtension<TValue>(pb::RepeatedExtension<ClientMsg, TValue> extension) {
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
  }
  #endregion

}

#endregion Designer generated code
