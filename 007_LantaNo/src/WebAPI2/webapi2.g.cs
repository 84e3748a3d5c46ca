#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WebAPI2 {

  #region Messages

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ServerMsg : pb::IExtendableMessage<ServerMsg>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ServerMsg> _parser = new pb::MessageParser<ServerMsg>(() => new ServerMsg());
    private pb::UnknownFieldSet _unknownFields;
    private pb::ExtensionSet<ServerMsg> _extensions;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ServerMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::WebAPI2.Webapi2Reflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private readonly pbc::RepeatedField<global::UserSession2.ConcurrentConnectionJoin> concurrentConnectionJoinResults_ = new pbc::RepeatedField<global::UserSession2.ConcurrentConnectionJoin>();
    private readonly pbc::RepeatedField<global::UserSession2.UserMessage> userMessages_ = new pbc::RepeatedField<global::UserSession2.UserMessage>();
    private readonly pbc::RepeatedField<global::UserSession2.ObtainDemoCredentialsResult> obtainDemoCredentialsResults_ = new pbc::RepeatedField<global::UserSession2.ObtainDemoCredentialsResult>();
    private readonly pbc::RepeatedField<global::UserSession2.UserSessionStateResult> userSessionStateResults_ = new pbc::RepeatedField<global::UserSession2.UserSessionStateResult>();
    private readonly pbc::RepeatedField<global::UserSession2.SetCollapsingLevelResult> setCollapsingLevelResults_ = new pbc::RepeatedField<global::UserSession2.SetCollapsingLevelResult>();
    private readonly pbc::RepeatedField<global::InformationReport> informationReports_ = new pbc::RepeatedField<global::InformationReport>();
    private readonly pbc::RepeatedField<global::Order2.OrderRequestReject> orderRequestRejects_ = new pbc::RepeatedField<global::Order2.OrderRequestReject>();
    private readonly pbc::RepeatedField<global::Order2.OrderRequestAck> orderRequestAcks_ = new pbc::RepeatedField<global::Order2.OrderRequestAck>();
    private readonly pbc::RepeatedField<global::TradeRouting2.TradeSubscriptionStatus> tradeSubscriptionStatuses_ = new pbc::RepeatedField<global::TradeRouting2.TradeSubscriptionStatus>();
    private readonly pbc::RepeatedField<global::TradeRouting2.TradeSnapshotCompletion> tradeSnapshotCompletions_ = new pbc::RepeatedField<global::TradeRouting2.TradeSnapshotCompletion>();
    private readonly pbc::RepeatedField<global::Order2.OrderStatus> orderStatuses_ = new pbc::RepeatedField<global::Order2.OrderStatus>();
    private readonly pbc::RepeatedField<global::TradeRouting2.PositionStatus> positionStatuses_ = new pbc::RepeatedField<global::TradeRouting2.PositionStatus>();
    private readonly pbc::RepeatedField<global::TradeRouting2.CollateralStatus> collateralStatuses_ = new pbc::RepeatedField<global::TradeRouting2.CollateralStatus>();
    private readonly pbc::RepeatedField<global::TradeRouting2.AccountSummaryStatus> accountSummaryStatuses_ = new pbc::RepeatedField<global::TradeRouting2.AccountSummaryStatus>();
    private readonly pbc::RepeatedField<global::TradeRouting2.ExchangePositionStatus> exchangePositionStatuses_ = new pbc::RepeatedField<global::TradeRouting2.ExchangePositionStatus>();
    private readonly pbc::RepeatedField<global::TradeRouting2.ExchangeBalanceStatus> exchangeBalanceStatuses_ = new pbc::RepeatedField<global::TradeRouting2.ExchangeBalanceStatus>();
    private readonly pbc::RepeatedField<global::Order2.GoFlatStatus> goFlatStatuses_ = new pbc::RepeatedField<global::Order2.GoFlatStatus>();
    private readonly pbc::RepeatedField<global::MarketData2.MarketDataSubscriptionStatus> marketDataSubscriptionStatuses_ = new pbc::RepeatedField<global::MarketData2.MarketDataSubscriptionStatus>();
    private readonly pbc::RepeatedField<global::MarketData2.RealTimeMarketData> realTimeMarketData_ = new pbc::RepeatedField<global::MarketData2.RealTimeMarketData>();
    private readonly pbc::RepeatedField<global::Historical2.TimeAndSalesReport> timeAndSalesReports_ = new pbc::RepeatedField<global::Historical2.TimeAndSalesReport>();
    private readonly pbc::RepeatedField<global::Historical2.TimeBarReport> timeBarReports_ = new pbc::RepeatedField<global::Historical2.TimeBarReport>();
    private readonly pbc::RepeatedField<global::Historical2.VolumeProfileReport> volumeProfileReports_ = new pbc::RepeatedField<global::Historical2.VolumeProfileReport>();
    private readonly pbc::RepeatedField<global::Historical2.NonTimedBarReport> nonTimedBarReports_ = new pbc::RepeatedField<global::Historical2.NonTimedBarReport>();
    private readonly pbc::RepeatedField<global::Rules1.RuleResult> ruleResults_ = new pbc::RepeatedField<global::Rules1.RuleResult>();
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountLogonResult> accountLogonResults_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountLogonResult>();
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeResult> accountPasswordChangeResults_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeResult>();
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountLogoffResult> accountLogoffResults_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountLogoffResult>();
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountLogonRoutineServer> accountLogonRoutinesServer_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountLogonRoutineServer>();
    private readonly pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeRoutineServer> accountPasswordChangeRoutinesServer_ = new pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeRoutineServer>();
    private readonly pbc::RepeatedField<global::MetadataAdmin2.MetadataAdminResult> metadataAdminResults_ = new pbc::RepeatedField<global::MetadataAdmin2.MetadataAdminResult>();
    private readonly pbc::RepeatedField<global::Otc1.OtcReport> otcReports_ = new pbc::RepeatedField<global::Otc1.OtcReport>();
    private readonly pbc::RepeatedField<global::MarketData2.RFQReport> rfqReports_ = new pbc::RepeatedField<global::MarketData2.RFQReport>();
    private readonly pbc::RepeatedField<global::MarketData2.OptionCalculationReport> optionCalculationReports_ = new pbc::RepeatedField<global::MarketData2.OptionCalculationReport>();
    private readonly pbc::RepeatedField<global::MarketData2.RFQSubscriptionReport> rfqSubscriptionReports_ = new pbc::RepeatedField<global::MarketData2.RFQSubscriptionReport>();

    private static readonly pb::FieldCodec<global::UserSession2.ConcurrentConnectionJoin> _repeated_concurrentConnectionJoinResults_codec
        = pb::FieldCodec.ForMessage(890, global::UserSession2.ConcurrentConnectionJoin.Parser);
    private static readonly pb::FieldCodec<global::UserSession2.UserMessage> _repeated_userMessages_codec
        = pb::FieldCodec.ForMessage(834, global::UserSession2.UserMessage.Parser);
    private static readonly pb::FieldCodec<global::UserSession2.ObtainDemoCredentialsResult> _repeated_obtainDemoCredentialsResults_codec
        = pb::FieldCodec.ForMessage(842, global::UserSession2.ObtainDemoCredentialsResult.Parser);
    private static readonly pb::FieldCodec<global::UserSession2.UserSessionStateResult> _repeated_userSessionStateResults_codec
        = pb::FieldCodec.ForMessage(850, global::UserSession2.UserSessionStateResult.Parser);
    private static readonly pb::FieldCodec<global::UserSession2.SetCollapsingLevelResult> _repeated_setCollapsingLevelResults_codec
        = pb::FieldCodec.ForMessage(898, global::UserSession2.SetCollapsingLevelResult.Parser);
    private static readonly pb::FieldCodec<global::InformationReport> _repeated_informationReports_codec
        = pb::FieldCodec.ForMessage(10, global::InformationReport.Parser);
    private static readonly pb::FieldCodec<global::Order2.OrderRequestReject> _repeated_orderRequestRejects_codec
        = pb::FieldCodec.ForMessage(18, global::Order2.OrderRequestReject.Parser);
    private static readonly pb::FieldCodec<global::Order2.OrderRequestAck> _repeated_orderRequestAcks_codec
        = pb::FieldCodec.ForMessage(202, global::Order2.OrderRequestAck.Parser);
    private static readonly pb::FieldCodec<global::TradeRouting2.TradeSubscriptionStatus> _repeated_tradeSubscriptionStatuses_codec
        = pb::FieldCodec.ForMessage(26, global::TradeRouting2.TradeSubscriptionStatus.Parser);
    private static readonly pb::FieldCodec<global::TradeRouting2.TradeSnapshotCompletion> _repeated_tradeSnapshotCompletions_codec
        = pb::FieldCodec.ForMessage(34, global::TradeRouting2.TradeSnapshotCompletion.Parser);
    private static readonly pb::FieldCodec<global::Order2.OrderStatus> _repeated_orderStatuses_codec
        = pb::FieldCodec.ForMessage(42, global::Order2.OrderStatus.Parser);
    private static readonly pb::FieldCodec<global::TradeRouting2.PositionStatus> _repeated_positionStatuses_codec
        = pb::FieldCodec.ForMessage(50, global::TradeRouting2.PositionStatus.Parser);
    private static readonly pb::FieldCodec<global::TradeRouting2.CollateralStatus> _repeated_collateralStatuses_codec
        = pb::FieldCodec.ForMessage(58, global::TradeRouting2.CollateralStatus.Parser);
    private static readonly pb::FieldCodec<global::TradeRouting2.AccountSummaryStatus> _repeated_accountSummaryStatuses_codec
        = pb::FieldCodec.ForMessage(194, global::TradeRouting2.AccountSummaryStatus.Parser);
    private static readonly pb::FieldCodec<global::TradeRouting2.ExchangePositionStatus> _repeated_exchangePositionStatuses_codec
        = pb::FieldCodec.ForMessage(226, global::TradeRouting2.ExchangePositionStatus.Parser);
    private static readonly pb::FieldCodec<global::TradeRouting2.ExchangeBalanceStatus> _repeated_exchangeBalanceStatuses_codec
        = pb::FieldCodec.ForMessage(234, global::TradeRouting2.ExchangeBalanceStatus.Parser);
    private static readonly pb::FieldCodec<global::Order2.GoFlatStatus> _repeated_goFlatStatuses_codec
        = pb::FieldCodec.ForMessage(242, global::Order2.GoFlatStatus.Parser);
    private static readonly pb::FieldCodec<global::MarketData2.MarketDataSubscriptionStatus> _repeated_marketDataSubscriptionStatuses_codec
        = pb::FieldCodec.ForMessage(66, global::MarketData2.MarketDataSubscriptionStatus.Parser);
    private static readonly pb::FieldCodec<global::MarketData2.RealTimeMarketData> _repeated_realTimeMarketData_codec
        = pb::FieldCodec.ForMessage(74, global::MarketData2.RealTimeMarketData.Parser);
    private static readonly pb::FieldCodec<global::Historical2.TimeAndSalesReport> _repeated_timeAndSalesReports_codec
        = pb::FieldCodec.ForMessage(98, global::Historical2.TimeAndSalesReport.Parser);
    private static readonly pb::FieldCodec<global::Historical2.TimeBarReport> _repeated_timeBarReports_codec
        = pb::FieldCodec.ForMessage(106, global::Historical2.TimeBarReport.Parser);
    private static readonly pb::FieldCodec<global::Historical2.VolumeProfileReport> _repeated_volumeProfileReports_codec
        = pb::FieldCodec.ForMessage(114, global::Historical2.VolumeProfileReport.Parser);
    private static readonly pb::FieldCodec<global::Historical2.NonTimedBarReport> _repeated_nonTimedBarReports_codec
        = pb::FieldCodec.ForMessage(154, global::Historical2.NonTimedBarReport.Parser);
    private static readonly pb::FieldCodec<global::Rules1.RuleResult> _repeated_ruleResults_codec
        = pb::FieldCodec.ForMessage(122, global::Rules1.RuleResult.Parser);
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountLogonResult> _repeated_accountLogonResults_codec
        = pb::FieldCodec.ForMessage(130, global::AccountAuthorization2.AccountLogonResult.Parser);
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountPasswordChangeResult> _repeated_accountPasswordChangeResults_codec
        = pb::FieldCodec.ForMessage(138, global::AccountAuthorization2.AccountPasswordChangeResult.Parser);
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountLogoffResult> _repeated_accountLogoffResults_codec
        = pb::FieldCodec.ForMessage(146, global::AccountAuthorization2.AccountLogoffResult.Parser);
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountLogonRoutineServer> _repeated_accountLogonRoutinesServer_codec
        = pb::FieldCodec.ForMessage(210, global::AccountAuthorization2.AccountLogonRoutineServer.Parser);
    private static readonly pb::FieldCodec<global::AccountAuthorization2.AccountPasswordChangeRoutineServer> _repeated_accountPasswordChangeRoutinesServer_codec
        = pb::FieldCodec.ForMessage(218, global::AccountAuthorization2.AccountPasswordChangeRoutineServer.Parser);
    private static readonly pb::FieldCodec<global::MetadataAdmin2.MetadataAdminResult> _repeated_metadataAdminResults_codec
        = pb::FieldCodec.ForMessage(162, global::MetadataAdmin2.MetadataAdminResult.Parser);
    private static readonly pb::FieldCodec<global::Otc1.OtcReport> _repeated_otcReports_codec
        = pb::FieldCodec.ForMessage(170, global::Otc1.OtcReport.Parser);
    private static readonly pb::FieldCodec<global::MarketData2.RFQReport> _repeated_rfqReports_codec
        = pb::FieldCodec.ForMessage(178, global::MarketData2.RFQReport.Parser);
    private static readonly pb::FieldCodec<global::MarketData2.OptionCalculationReport> _repeated_optionCalculationReports_codec
        = pb::FieldCodec.ForMessage(186, global::MarketData2.OptionCalculationReport.Parser);
    private static readonly pb::FieldCodec<global::MarketData2.RFQSubscriptionReport> _repeated_rfqSubscriptionReports_codec
        = pb::FieldCodec.ForMessage(1602, global::MarketData2.RFQSubscriptionReport.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerMsg(ServerMsg other) : this() {
      logonResult_ = other.logonResult_ != null ? other.logonResult_.Clone() : null;
      restoreOrJoinSessionResult_ = other.restoreOrJoinSessionResult_ != null ? other.restoreOrJoinSessionResult_.Clone() : null;
      concurrentConnectionJoinResults_ = other.concurrentConnectionJoinResults_.Clone();
      loggedOff_ = other.loggedOff_ != null ? other.loggedOff_.Clone() : null;
      passwordChangeResult_ = other.passwordChangeResult_ != null ? other.passwordChangeResult_.Clone() : null;
      userMessages_ = other.userMessages_.Clone();
      obtainDemoCredentialsResults_ = other.obtainDemoCredentialsResults_.Clone();
      userSessionStateResults_ = other.userSessionStateResults_.Clone();
      ping_ = other.ping_ != null ? other.ping_.Clone() : null;
      pong_ = other.pong_ != null ? other.pong_.Clone() : null;
      logonRoutineServer_ = other.logonRoutineServer_ != null ? other.logonRoutineServer_.Clone() : null;
      passwordChangeRoutineServer_ = other.passwordChangeRoutineServer_ != null ? other.passwordChangeRoutineServer_.Clone() : null;
      setCollapsingLevelResults_ = other.setCollapsingLevelResults_.Clone();
      informationReports_ = other.informationReports_.Clone();
      orderRequestRejects_ = other.orderRequestRejects_.Clone();
      orderRequestAcks_ = other.orderRequestAcks_.Clone();
      tradeSubscriptionStatuses_ = other.tradeSubscriptionStatuses_.Clone();
      tradeSnapshotCompletions_ = other.tradeSnapshotCompletions_.Clone();
      orderStatuses_ = other.orderStatuses_.Clone();
      positionStatuses_ = other.positionStatuses_.Clone();
      collateralStatuses_ = other.collateralStatuses_.Clone();
      accountSummaryStatuses_ = other.accountSummaryStatuses_.Clone();
      exchangePositionStatuses_ = other.exchangePositionStatuses_.Clone();
      exchangeBalanceStatuses_ = other.exchangeBalanceStatuses_.Clone();
      goFlatStatuses_ = other.goFlatStatuses_.Clone();
      marketDataSubscriptionStatuses_ = other.marketDataSubscriptionStatuses_.Clone();
      realTimeMarketData_ = other.realTimeMarketData_.Clone();
      timeAndSalesReports_ = other.timeAndSalesReports_.Clone();
      timeBarReports_ = other.timeBarReports_.Clone();
      volumeProfileReports_ = other.volumeProfileReports_.Clone();
      nonTimedBarReports_ = other.nonTimedBarReports_.Clone();
      ruleResults_ = other.ruleResults_.Clone();
      accountLogonResults_ = other.accountLogonResults_.Clone();
      accountPasswordChangeResults_ = other.accountPasswordChangeResults_.Clone();
      accountLogoffResults_ = other.accountLogoffResults_.Clone();
      accountLogonRoutinesServer_ = other.accountLogonRoutinesServer_.Clone();
      accountPasswordChangeRoutinesServer_ = other.accountPasswordChangeRoutinesServer_.Clone();
      metadataAdminResults_ = other.metadataAdminResults_.Clone();
      otcReports_ = other.otcReports_.Clone();
      rfqReports_ = other.rfqReports_.Clone();
      optionCalculationReports_ = other.optionCalculationReports_.Clone();
      rfqSubscriptionReports_ = other.rfqSubscriptionReports_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      _extensions = pb::ExtensionSet.Clone(other._extensions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerMsg Clone() {
      return new ServerMsg(this);
    }

    /// <summary>Field number for the "logonResult" field.</summary>
    public const int LogonResultFieldNumber = 100;
    private global::UserSession2.LogonResult logonResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.LogonResult LogonResult {
      get { return logonResult_; }
      set {
        logonResult_ = value;
      }
    }

    /// <summary>Field number for the "restoreOrJoinSessionResult" field.</summary>
    public const int RestoreOrJoinSessionResultFieldNumber = 101;
    private global::UserSession2.RestoreOrJoinSessionResult restoreOrJoinSessionResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.RestoreOrJoinSessionResult RestoreOrJoinSessionResult {
      get { return restoreOrJoinSessionResult_; }
      set {
        restoreOrJoinSessionResult_ = value;
      }
    }

    /// <summary>Field number for the "concurrentConnectionJoinResults" field.</summary>
    public const int ConcurrentConnectionJoinResultsFieldNumber = 111;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::UserSession2.ConcurrentConnectionJoin> ConcurrentConnectionJoinResults {
      get { return concurrentConnectionJoinResults_; }
    }

    /// <summary>Field number for the "loggedOff" field.</summary>
    public const int LoggedOffFieldNumber = 102;
    private global::UserSession2.LoggedOff loggedOff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.LoggedOff LoggedOff {
      get { return loggedOff_; }
      set {
        loggedOff_ = value;
      }
    }

    /// <summary>Field number for the "passwordChangeResult" field.</summary>
    public const int PasswordChangeResultFieldNumber = 103;
    private global::UserSession2.PasswordChangeResult passwordChangeResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.PasswordChangeResult PasswordChangeResult {
      get { return passwordChangeResult_; }
      set {
        passwordChangeResult_ = value;
      }
    }

    /// <summary>Field number for the "userMessages" field.</summary>
    public const int UserMessagesFieldNumber = 104;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::UserSession2.UserMessage> UserMessages {
      get { return userMessages_; }
    }

    /// <summary>Field number for the "obtainDemoCredentialsResults" field.</summary>
    public const int ObtainDemoCredentialsResultsFieldNumber = 105;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::UserSession2.ObtainDemoCredentialsResult> ObtainDemoCredentialsResults {
      get { return obtainDemoCredentialsResults_; }
    }

    /// <summary>Field number for the "userSessionStateResults" field.</summary>
    public const int UserSessionStateResultsFieldNumber = 106;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::UserSession2.UserSessionStateResult> UserSessionStateResults {
      get { return userSessionStateResults_; }
    }

    /// <summary>Field number for the "ping" field.</summary>
    public const int PingFieldNumber = 107;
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
    private global::UserSession2.Pong pong_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.Pong Pong {
      get { return pong_; }
      set {
        pong_ = value;
      }
    }

    /// <summary>Field number for the "logonRoutineServer" field.</summary>
    public const int LogonRoutineServerFieldNumber = 109;
    private global::UserSession2.LogonRoutineServer logonRoutineServer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.LogonRoutineServer LogonRoutineServer {
      get { return logonRoutineServer_; }
      set {
        logonRoutineServer_ = value;
      }
    }

    /// <summary>Field number for the "passwordChangeRoutineServer" field.</summary>
    public const int PasswordChangeRoutineServerFieldNumber = 110;
    private global::UserSession2.PasswordChangeRoutineServer passwordChangeRoutineServer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::UserSession2.PasswordChangeRoutineServer PasswordChangeRoutineServer {
      get { return passwordChangeRoutineServer_; }
      set {
        passwordChangeRoutineServer_ = value;
      }
    }

    /// <summary>Field number for the "setCollapsingLevelResults" field.</summary>
    public const int SetCollapsingLevelResultsFieldNumber = 112;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::UserSession2.SetCollapsingLevelResult> SetCollapsingLevelResults {
      get { return setCollapsingLevelResults_; }
    }

    private pb::ExtensionSet<global::WebAPI2.ServerMsg> _Extensions {
      get { return _extensions; }
    }

    /// <summary>Field number for the "informationReports" field.</summary>
    public const int InformationReportsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::InformationReport> InformationReports {
      get { return informationReports_; }
    }

    /// <summary>Field number for the "orderRequestRejects" field.</summary>
    public const int OrderRequestRejectsFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Order2.OrderRequestReject> OrderRequestRejects {
      get { return orderRequestRejects_; }
    }

    /// <summary>Field number for the "orderRequestAcks" field.</summary>
    public const int OrderRequestAcksFieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Order2.OrderRequestAck> OrderRequestAcks {
      get { return orderRequestAcks_; }
    }

    /// <summary>Field number for the "tradeSubscriptionStatuses" field.</summary>
    public const int TradeSubscriptionStatusesFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TradeRouting2.TradeSubscriptionStatus> TradeSubscriptionStatuses {
      get { return tradeSubscriptionStatuses_; }
    }

    /// <summary>Field number for the "tradeSnapshotCompletions" field.</summary>
    public const int TradeSnapshotCompletionsFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TradeRouting2.TradeSnapshotCompletion> TradeSnapshotCompletions {
      get { return tradeSnapshotCompletions_; }
    }

    /// <summary>Field number for the "orderStatuses" field.</summary>
    public const int OrderStatusesFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Order2.OrderStatus> OrderStatuses {
      get { return orderStatuses_; }
    }

    /// <summary>Field number for the "positionStatuses" field.</summary>
    public const int PositionStatusesFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TradeRouting2.PositionStatus> PositionStatuses {
      get { return positionStatuses_; }
    }

    /// <summary>Field number for the "collateralStatuses" field.</summary>
    public const int CollateralStatusesFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public pbc::RepeatedField<global::TradeRouting2.CollateralStatus> CollateralStatuses {
      get { return collateralStatuses_; }
    }

    /// <summary>Field number for the "accountSummaryStatuses" field.</summary>
    public const int AccountSummaryStatusesFieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TradeRouting2.AccountSummaryStatus> AccountSummaryStatuses {
      get { return accountSummaryStatuses_; }
    }

    /// <summary>Field number for the "exchangePositionStatuses" field.</summary>
    public const int ExchangePositionStatusesFieldNumber = 28;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TradeRouting2.ExchangePositionStatus> ExchangePositionStatuses {
      get { return exchangePositionStatuses_; }
    }

    /// <summary>Field number for the "exchangeBalanceStatuses" field.</summary>
    public const int ExchangeBalanceStatusesFieldNumber = 29;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TradeRouting2.ExchangeBalanceStatus> ExchangeBalanceStatuses {
      get { return exchangeBalanceStatuses_; }
    }

    /// <summary>Field number for the "goFlatStatuses" field.</summary>
    public const int GoFlatStatusesFieldNumber = 30;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Order2.GoFlatStatus> GoFlatStatuses {
      get { return goFlatStatuses_; }
    }

    /// <summary>Field number for the "marketDataSubscriptionStatuses" field.</summary>
    public const int MarketDataSubscriptionStatusesFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.MarketDataSubscriptionStatus> MarketDataSubscriptionStatuses {
      get { return marketDataSubscriptionStatuses_; }
    }

    /// <summary>Field number for the "realTimeMarketData" field.</summary>
    public const int RealTimeMarketDataFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.RealTimeMarketData> RealTimeMarketData {
      get { return realTimeMarketData_; }
    }

    /// <summary>Field number for the "timeAndSalesReports" field.</summary>
    public const int TimeAndSalesReportsFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.TimeAndSalesReport> TimeAndSalesReports {
      get { return timeAndSalesReports_; }
    }

    /// <summary>Field number for the "timeBarReports" field.</summary>
    public const int TimeBarReportsFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.TimeBarReport> TimeBarReports {
      get { return timeBarReports_; }
    }

    /// <summary>Field number for the "volumeProfileReports" field.</summary>
    public const int VolumeProfileReportsFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.VolumeProfileReport> VolumeProfileReports {
      get { return volumeProfileReports_; }
    }

    /// <summary>Field number for the "nonTimedBarReports" field.</summary>
    public const int NonTimedBarReportsFieldNumber = 19;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Historical2.NonTimedBarReport> NonTimedBarReports {
      get { return nonTimedBarReports_; }
    }

    /// <summary>Field number for the "ruleResults" field.</summary>
    public const int RuleResultsFieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Rules1.RuleResult> RuleResults {
      get { return ruleResults_; }
    }

    /// <summary>Field number for the "accountLogonResults" field.</summary>
    public const int AccountLogonResultsFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountLogonResult> AccountLogonResults {
      get { return accountLogonResults_; }
    }

    /// <summary>Field number for the "accountPasswordChangeResults" field.</summary>
    public const int AccountPasswordChangeResultsFieldNumber = 17;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeResult> AccountPasswordChangeResults {
      get { return accountPasswordChangeResults_; }
    }

    /// <summary>Field number for the "accountLogoffResults" field.</summary>
    public const int AccountLogoffResultsFieldNumber = 18;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountLogoffResult> AccountLogoffResults {
      get { return accountLogoffResults_; }
    }

    /// <summary>Field number for the "accountLogonRoutinesServer" field.</summary>
    public const int AccountLogonRoutinesServerFieldNumber = 26;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountLogonRoutineServer> AccountLogonRoutinesServer {
      get { return accountLogonRoutinesServer_; }
    }

    /// <summary>Field number for the "accountPasswordChangeRoutinesServer" field.</summary>
    public const int AccountPasswordChangeRoutinesServerFieldNumber = 27;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::AccountAuthorization2.AccountPasswordChangeRoutineServer> AccountPasswordChangeRoutinesServer {
      get { return accountPasswordChangeRoutinesServer_; }
    }

    /// <summary>Field number for the "metadataAdminResults" field.</summary>
    public const int MetadataAdminResultsFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MetadataAdmin2.MetadataAdminResult> MetadataAdminResults {
      get { return metadataAdminResults_; }
    }

    /// <summary>Field number for the "otcReports" field.</summary>
    public const int OtcReportsFieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Otc1.OtcReport> OtcReports {
      get { return otcReports_; }
    }

    /// <summary>Field number for the "rfqReports" field.</summary>
    public const int RfqReportsFieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.RFQReport> RfqReports {
      get { return rfqReports_; }
    }

    /// <summary>Field number for the "optionCalculationReports" field.</summary>
    public const int OptionCalculationReportsFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.OptionCalculationReport> OptionCalculationReports {
      get { return optionCalculationReports_; }
    }

    /// <summary>Field number for the "rfqSubscriptionReports" field.</summary>
    public const int RfqSubscriptionReportsFieldNumber = 200;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::MarketData2.RFQSubscriptionReport> RfqSubscriptionReports {
      get { return rfqSubscriptionReports_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ServerMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ServerMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(LogonResult, other.LogonResult)) return false;
      if (!object.Equals(RestoreOrJoinSessionResult, other.RestoreOrJoinSessionResult)) return false;
      if(!concurrentConnectionJoinResults_.Equals(other.concurrentConnectionJoinResults_)) return false;
      if (!object.Equals(LoggedOff, other.LoggedOff)) return false;
      if (!object.Equals(PasswordChangeResult, other.PasswordChangeResult)) return false;
      if(!userMessages_.Equals(other.userMessages_)) return false;
      if(!obtainDemoCredentialsResults_.Equals(other.obtainDemoCredentialsResults_)) return false;
      if(!userSessionStateResults_.Equals(other.userSessionStateResults_)) return false;
      if (!object.Equals(Ping, other.Ping)) return false;
      if (!object.Equals(Pong, other.Pong)) return false;
      if (!object.Equals(LogonRoutineServer, other.LogonRoutineServer)) return false;
      if (!object.Equals(PasswordChangeRoutineServer, other.PasswordChangeRoutineServer)) return false;
      if(!setCollapsingLevelResults_.Equals(other.setCollapsingLevelResults_)) return false;
      if(!informationReports_.Equals(other.informationReports_)) return false;
      if(!orderRequestRejects_.Equals(other.orderRequestRejects_)) return false;
      if(!orderRequestAcks_.Equals(other.orderRequestAcks_)) return false;
      if(!tradeSubscriptionStatuses_.Equals(other.tradeSubscriptionStatuses_)) return false;
      if(!tradeSnapshotCompletions_.Equals(other.tradeSnapshotCompletions_)) return false;
      if(!orderStatuses_.Equals(other.orderStatuses_)) return false;
      if(!positionStatuses_.Equals(other.positionStatuses_)) return false;
      if(!collateralStatuses_.Equals(other.collateralStatuses_)) return false;
      if(!accountSummaryStatuses_.Equals(other.accountSummaryStatuses_)) return false;
      if(!exchangePositionStatuses_.Equals(other.exchangePositionStatuses_)) return false;
      if(!exchangeBalanceStatuses_.Equals(other.exchangeBalanceStatuses_)) return false;
      if(!goFlatStatuses_.Equals(other.goFlatStatuses_)) return false;
      if(!marketDataSubscriptionStatuses_.Equals(other.marketDataSubscriptionStatuses_)) return false;
      if(!realTimeMarketData_.Equals(other.realTimeMarketData_)) return false;
      if(!timeAndSalesReports_.Equals(other.timeAndSalesReports_)) return false;
      if(!timeBarReports_.Equals(other.timeBarReports_)) return false;
      if(!volumeProfileReports_.Equals(other.volumeProfileReports_)) return false;
      if(!nonTimedBarReports_.Equals(other.nonTimedBarReports_)) return false;
      if(!ruleResults_.Equals(other.ruleResults_)) return false;
      if(!accountLogonResults_.Equals(other.accountLogonResults_)) return false;
      if(!accountPasswordChangeResults_.Equals(other.accountPasswordChangeResults_)) return false;
      if(!accountLogoffResults_.Equals(other.accountLogoffResults_)) return false;
      if(!accountLogonRoutinesServer_.Equals(other.accountLogonRoutinesServer_)) return false;
      if(!accountPasswordChangeRoutinesServer_.Equals(other.accountPasswordChangeRoutinesServer_)) return false;
      if(!metadataAdminResults_.Equals(other.metadataAdminResults_)) return false;
      if(!otcReports_.Equals(other.otcReports_)) return false;
      if(!rfqReports_.Equals(other.rfqReports_)) return false;
      if(!optionCalculationReports_.Equals(other.optionCalculationReports_)) return false;
      if(!rfqSubscriptionReports_.Equals(other.rfqSubscriptionReports_)) return false;
      if (!object.Equals(_extensions, other._extensions)) {
        return false;
      }
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (logonResult_ != null) hash ^= LogonResult.GetHashCode();
      if (restoreOrJoinSessionResult_ != null) hash ^= RestoreOrJoinSessionResult.GetHashCode();
      hash ^= concurrentConnectionJoinResults_.GetHashCode();
      if (loggedOff_ != null) hash ^= LoggedOff.GetHashCode();
      if (passwordChangeResult_ != null) hash ^= PasswordChangeResult.GetHashCode();
      hash ^= userMessages_.GetHashCode();
      hash ^= obtainDemoCredentialsResults_.GetHashCode();
      hash ^= userSessionStateResults_.GetHashCode();
      if (ping_ != null) hash ^= Ping.GetHashCode();
      if (pong_ != null) hash ^= Pong.GetHashCode();
      if (logonRoutineServer_ != null) hash ^= LogonRoutineServer.GetHashCode();
      if (passwordChangeRoutineServer_ != null) hash ^= PasswordChangeRoutineServer.GetHashCode();
      hash ^= setCollapsingLevelResults_.GetHashCode();
      hash ^= informationReports_.GetHashCode();
      hash ^= orderRequestRejects_.GetHashCode();
      hash ^= orderRequestAcks_.GetHashCode();
      hash ^= tradeSubscriptionStatuses_.GetHashCode();
      hash ^= tradeSnapshotCompletions_.GetHashCode();
      hash ^= orderStatuses_.GetHashCode();
      hash ^= positionStatuses_.GetHashCode();
      hash ^= collateralStatuses_.GetHashCode();
      hash ^= accountSummaryStatuses_.GetHashCode();
      hash ^= exchangePositionStatuses_.GetHashCode();
      hash ^= exchangeBalanceStatuses_.GetHashCode();
      hash ^= goFlatStatuses_.GetHashCode();
      hash ^= marketDataSubscriptionStatuses_.GetHashCode();
      hash ^= realTimeMarketData_.GetHashCode();
      hash ^= timeAndSalesReports_.GetHashCode();
      hash ^= timeBarReports_.GetHashCode();
      hash ^= volumeProfileReports_.GetHashCode();
      hash ^= nonTimedBarReports_.GetHashCode();
      hash ^= ruleResults_.GetHashCode();
      hash ^= accountLogonResults_.GetHashCode();
      hash ^= accountPasswordChangeResults_.GetHashCode();
      hash ^= accountLogoffResults_.GetHashCode();
      hash ^= accountLogonRoutinesServer_.GetHashCode();
      hash ^= accountPasswordChangeRoutinesServer_.GetHashCode();
      hash ^= metadataAdminResults_.GetHashCode();
      hash ^= otcReports_.GetHashCode();
      hash ^= rfqReports_.GetHashCode();
      hash ^= optionCalculationReports_.GetHashCode();
      hash ^= rfqSubscriptionReports_.GetHashCode();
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
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      informationReports_.WriteTo(ref output, _repeated_informationReports_codec);
      orderRequestRejects_.WriteTo(ref output, _repeated_orderRequestRejects_codec);
      tradeSubscriptionStatuses_.WriteTo(ref output, _repeated_tradeSubscriptionStatuses_codec);
      tradeSnapshotCompletions_.WriteTo(ref output, _repeated_tradeSnapshotCompletions_codec);
      orderStatuses_.WriteTo(ref output, _repeated_orderStatuses_codec);
      positionStatuses_.WriteTo(ref output, _repeated_positionStatuses_codec);
      collateralStatuses_.WriteTo(ref output, _repeated_collateralStatuses_codec);
      marketDataSubscriptionStatuses_.WriteTo(ref output, _repeated_marketDataSubscriptionStatuses_codec);
      realTimeMarketData_.WriteTo(ref output, _repeated_realTimeMarketData_codec);
      timeAndSalesReports_.WriteTo(ref output, _repeated_timeAndSalesReports_codec);
      timeBarReports_.WriteTo(ref output, _repeated_timeBarReports_codec);
      volumeProfileReports_.WriteTo(ref output, _repeated_volumeProfileReports_codec);
      ruleResults_.WriteTo(ref output, _repeated_ruleResults_codec);
      accountLogonResults_.WriteTo(ref output, _repeated_accountLogonResults_codec);
      accountPasswordChangeResults_.WriteTo(ref output, _repeated_accountPasswordChangeResults_codec);
      accountLogoffResults_.WriteTo(ref output, _repeated_accountLogoffResults_codec);
      nonTimedBarReports_.WriteTo(ref output, _repeated_nonTimedBarReports_codec);
      metadataAdminResults_.WriteTo(ref output, _repeated_metadataAdminResults_codec);
      otcReports_.WriteTo(ref output, _repeated_otcReports_codec);
      rfqReports_.WriteTo(ref output, _repeated_rfqReports_codec);
      optionCalculationReports_.WriteTo(ref output, _repeated_optionCalculationReports_codec);
      accountSummaryStatuses_.WriteTo(ref output, _repeated_accountSummaryStatuses_codec);
      orderRequestAcks_.WriteTo(ref output, _repeated_orderRequestAcks_codec);
      accountLogonRoutinesServer_.WriteTo(ref output, _repeated_accountLogonRoutinesServer_codec);
      accountPasswordChangeRoutinesServer_.WriteTo(ref output, _repeated_accountPasswordChangeRoutinesServer_codec);
      exchangePositionStatuses_.WriteTo(ref output, _repeated_exchangePositionStatuses_codec);
      exchangeBalanceStatuses_.WriteTo(ref output, _repeated_exchangeBalanceStatuses_codec);
      goFlatStatuses_.WriteTo(ref output, _repeated_goFlatStatuses_codec);
      if (logonResult_ != null) {
        output.WriteRawTag(162, 6);
        output.WriteMessage(LogonResult);
      }
      if (restoreOrJoinSessionResult_ != null) {
        output.WriteRawTag(170, 6);
        output.WriteMessage(RestoreOrJoinSessionResult);
      }
      if (loggedOff_ != null) {
        output.WriteRawTag(178, 6);
        output.WriteMessage(LoggedOff);
      }
      if (passwordChangeResult_ != null) {
        output.WriteRawTag(186, 6);
        output.WriteMessage(PasswordChangeResult);
      }
      userMessages_.WriteTo(ref output, _repeated_userMessages_codec);
      obtainDemoCredentialsResults_.WriteTo(ref output, _repeated_obtainDemoCredentialsResults_codec);
      userSessionStateResults_.WriteTo(ref output, _repeated_userSessionStateResults_codec);
      if (ping_ != null) {
        output.WriteRawTag(218, 6);
        output.WriteMessage(Ping);
      }
      if (pong_ != null) {
        output.WriteRawTag(226, 6);
        output.WriteMessage(Pong);
      }
      if (logonRoutineServer_ != null) {
        output.WriteRawTag(234, 6);
        output.WriteMessage(LogonRoutineServer);
      }
      if (passwordChangeRoutineServer_ != null) {
        output.WriteRawTag(242, 6);
        output.WriteMessage(PasswordChangeRoutineServer);
      }
      concurrentConnectionJoinResults_.WriteTo(ref output, _repeated_concurrentConnectionJoinResults_codec);
      setCollapsingLevelResults_.WriteTo(ref output, _repeated_setCollapsingLevelResults_codec);
      rfqSubscriptionReports_.WriteTo(ref output, _repeated_rfqSubscriptionReports_codec);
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
      int size = 0;
      if (logonResult_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LogonResult);
      }
      if (restoreOrJoinSessionResult_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RestoreOrJoinSessionResult);
      }
      size += concurrentConnectionJoinResults_.CalculateSize(_repeated_concurrentConnectionJoinResults_codec);
      if (loggedOff_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LoggedOff);
      }
      if (passwordChangeResult_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PasswordChangeResult);
      }
      size += userMessages_.CalculateSize(_repeated_userMessages_codec);
      size += obtainDemoCredentialsResults_.CalculateSize(_repeated_obtainDemoCredentialsResults_codec);
      size += userSessionStateResults_.CalculateSize(_repeated_userSessionStateResults_codec);
      if (ping_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Ping);
      }
      if (pong_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Pong);
      }
      if (logonRoutineServer_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LogonRoutineServer);
      }
      if (passwordChangeRoutineServer_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PasswordChangeRoutineServer);
      }
      size += setCollapsingLevelResults_.CalculateSize(_repeated_setCollapsingLevelResults_codec);
      size += informationReports_.CalculateSize(_repeated_informationReports_codec);
      size += orderRequestRejects_.CalculateSize(_repeated_orderRequestRejects_codec);
      size += orderRequestAcks_.CalculateSize(_repeated_orderRequestAcks_codec);
      size += tradeSubscriptionStatuses_.CalculateSize(_repeated_tradeSubscriptionStatuses_codec);
      size += tradeSnapshotCompletions_.CalculateSize(_repeated_tradeSnapshotCompletions_codec);
      size += orderStatuses_.CalculateSize(_repeated_orderStatuses_codec);
      size += positionStatuses_.CalculateSize(_repeated_positionStatuses_codec);
      size += collateralStatuses_.CalculateSize(_repeated_collateralStatuses_codec);
      size += accountSummaryStatuses_.CalculateSize(_repeated_accountSummaryStatuses_codec);
      size += exchangePositionStatuses_.CalculateSize(_repeated_exchangePositionStatuses_codec);
      size += exchangeBalanceStatuses_.CalculateSize(_repeated_exchangeBalanceStatuses_codec);
      size += goFlatStatuses_.CalculateSize(_repeated_goFlatStatuses_codec);
      size += marketDataSubscriptionStatuses_.CalculateSize(_repeated_marketDataSubscriptionStatuses_codec);
      size += realTimeMarketData_.CalculateSize(_repeated_realTimeMarketData_codec);
      size += timeAndSalesReports_.CalculateSize(_repeated_timeAndSalesReports_codec);
      size += timeBarReports_.CalculateSize(_repeated_timeBarReports_codec);
      size += volumeProfileReports_.CalculateSize(_repeated_volumeProfileReports_codec);
      size += nonTimedBarReports_.CalculateSize(_repeated_nonTimedBarReports_codec);
      size += ruleResults_.CalculateSize(_repeated_ruleResults_codec);
      size += accountLogonResults_.CalculateSize(_repeated_accountLogonResults_codec);
      size += accountPasswordChangeResults_.CalculateSize(_repeated_accountPasswordChangeResults_codec);
      size += accountLogoffResults_.CalculateSize(_repeated_accountLogoffResults_codec);
      size += accountLogonRoutinesServer_.CalculateSize(_repeated_accountLogonRoutinesServer_codec);
      size += accountPasswordChangeRoutinesServer_.CalculateSize(_repeated_accountPasswordChangeRoutinesServer_codec);
      size += metadataAdminResults_.CalculateSize(_repeated_metadataAdminResults_codec);
      size += otcReports_.CalculateSize(_repeated_otcReports_codec);
      size += rfqReports_.CalculateSize(_repeated_rfqReports_codec);
      size += optionCalculationReports_.CalculateSize(_repeated_optionCalculationReports_codec);
      size += rfqSubscriptionReports_.CalculateSize(_repeated_rfqSubscriptionReports_codec);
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
    public void MergeFrom(ServerMsg other) {
      if (other == null) {
        return;
      }
      if (other.logonResult_ != null) {
        if (logonResult_ == null) {
          LogonResult = new global::UserSession2.LogonResult();
        }
        LogonResult.MergeFrom(other.LogonResult);
      }
      if (other.restoreOrJoinSessionResult_ != null) {
        if (restoreOrJoinSessionResult_ == null) {
          RestoreOrJoinSessionResult = new global::UserSession2.RestoreOrJoinSessionResult();
        }
        RestoreOrJoinSessionResult.MergeFrom(other.RestoreOrJoinSessionResult);
      }
      concurrentConnectionJoinResults_.Add(other.concurrentConnectionJoinResults_);
      if (other.loggedOff_ != null) {
        if (loggedOff_ == null) {
          LoggedOff = new global::UserSession2.LoggedOff();
        }
        LoggedOff.MergeFrom(other.LoggedOff);
      }
      if (other.passwordChangeResult_ != null) {
        if (passwordChangeResult_ == null) {
          PasswordChangeResult = new global::UserSession2.PasswordChangeResult();
        }
        PasswordChangeResult.MergeFrom(other.PasswordChangeResult);
      }
      userMessages_.Add(other.userMessages_);
      obtainDemoCredentialsResults_.Add(other.obtainDemoCredentialsResults_);
      userSessionStateResults_.Add(other.userSessionStateResults_);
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
      if (other.logonRoutineServer_ != null) {
        if (logonRoutineServer_ == null) {
          LogonRoutineServer = new global::UserSession2.LogonRoutineServer();
        }
        LogonRoutineServer.MergeFrom(other.LogonRoutineServer);
      }
      if (other.passwordChangeRoutineServer_ != null) {
        if (passwordChangeRoutineServer_ == null) {
          PasswordChangeRoutineServer = new global::UserSession2.PasswordChangeRoutineServer();
        }
        PasswordChangeRoutineServer.MergeFrom(other.PasswordChangeRoutineServer);
      }
      setCollapsingLevelResults_.Add(other.setCollapsingLevelResults_);
      informationReports_.Add(other.informationReports_);
      orderRequestRejects_.Add(other.orderRequestRejects_);
      orderRequestAcks_.Add(other.orderRequestAcks_);
      tradeSubscriptionStatuses_.Add(other.tradeSubscriptionStatuses_);
      tradeSnapshotCompletions_.Add(other.tradeSnapshotCompletions_);
      orderStatuses_.Add(other.orderStatuses_);
      positionStatuses_.Add(other.positionStatuses_);
      collateralStatuses_.Add(other.collateralStatuses_);
      accountSummaryStatuses_.Add(other.accountSummaryStatuses_);
      exchangePositionStatuses_.Add(other.exchangePositionStatuses_);
      exchangeBalanceStatuses_.Add(other.exchangeBalanceStatuses_);
      goFlatStatuses_.Add(other.goFlatStatuses_);
      marketDataSubscriptionStatuses_.Add(other.marketDataSubscriptionStatuses_);
      realTimeMarketData_.Add(other.realTimeMarketData_);
      timeAndSalesReports_.Add(other.timeAndSalesReports_);
      timeBarReports_.Add(other.timeBarReports_);
      volumeProfileReports_.Add(other.volumeProfileReports_);
      nonTimedBarReports_.Add(other.nonTimedBarReports_);
      ruleResults_.Add(other.ruleResults_);
      accountLogonResults_.Add(other.accountLogonResults_);
      accountPasswordChangeResults_.Add(other.accountPasswordChangeResults_);
      accountLogoffResults_.Add(other.accountLogoffResults_);
      accountLogonRoutinesServer_.Add(other.accountLogonRoutinesServer_);
      accountPasswordChangeRoutinesServer_.Add(other.accountPasswordChangeRoutinesServer_);
      metadataAdminResults_.Add(other.metadataAdminResults_);
      otcReports_.Add(other.otcReports_);
      rfqReports_.Add(other.rfqReports_);
      optionCalculationReports_.Add(other.optionCalculationReports_);
      rfqSubscriptionReports_.Add(other.rfqSubscriptionReports_);
      pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            if (!pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input)) {
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
            break;
          case 10: {
            informationReports_.AddEntriesFrom(ref input, _repeated_informationReports_codec);
            break;
          }
          case 18: {
            orderRequestRejects_.AddEntriesFrom(ref input, _repeated_orderRequestRejects_codec);
            break;
          }
          case 26: {
            tradeSubscriptionStatuses_.AddEntriesFrom(ref input, _repeated_tradeSubscriptionStatuses_codec);
            break;
          }
          case 34: {
            tradeSnapshotCompletions_.AddEntriesFrom(ref input, _repeated_tradeSnapshotCompletions_codec);
            break;
          }
          case 42: {
            orderStatuses_.AddEntriesFrom(ref input, _repeated_orderStatuses_codec);
            break;
          }
          case 50: {
            positionStatuses_.AddEntriesFrom(ref input, _repeated_positionStatuses_codec);
            break;
          }
          case 58: {
            collateralStatuses_.AddEntriesFrom(ref input, _repeated_collateralStatuses_codec);
            break;
          }
          case 66: {
            marketDataSubscriptionStatuses_.AddEntriesFrom(ref input, _repeated_marketDataSubscriptionStatuses_codec);
            break;
          }
          case 74: {
            realTimeMarketData_.AddEntriesFrom(ref input, _repeated_realTimeMarketData_codec);
            break;
          }
          case 98: {
            timeAndSalesReports_.AddEntriesFrom(ref input, _repeated_timeAndSalesReports_codec);
            break;
          }
          case 106: {
            timeBarReports_.AddEntriesFrom(ref input, _repeated_timeBarReports_codec);
            break;
          }
          case 114: {
            volumeProfileReports_.AddEntriesFrom(ref input, _repeated_volumeProfileReports_codec);
            break;
          }
          case 122: {
            ruleResults_.AddEntriesFrom(ref input, _repeated_ruleResults_codec);
            break;
          }
          case 130: {
            accountLogonResults_.AddEntriesFrom(ref input, _repeated_accountLogonResults_codec);
            break;
          }
          case 138: {
            accountPasswordChangeResults_.AddEntriesFrom(ref input, _repeated_accountPasswordChangeResults_codec);
            break;
          }
          case 146: {
            accountLogoffResults_.AddEntriesFrom(ref input, _repeated_accountLogoffResults_codec);
            break;
          }
          case 154: {
            nonTimedBarReports_.AddEntriesFrom(ref input, _repeated_nonTimedBarReports_codec);
            break;
          }
          case 162: {
            metadataAdminResults_.AddEntriesFrom(ref input, _repeated_metadataAdminResults_codec);
            break;
          }
          case 170: {
            otcReports_.AddEntriesFrom(ref input, _repeated_otcReports_codec);
            break;
          }
          case 178: {
            rfqReports_.AddEntriesFrom(ref input, _repeated_rfqReports_codec);
            break;
          }
          case 186: {
            optionCalculationReports_.AddEntriesFrom(ref input, _repeated_optionCalculationReports_codec);
            break;
          }
          case 194: {
            accountSummaryStatuses_.AddEntriesFrom(ref input, _repeated_accountSummaryStatuses_codec);
            break;
          }
          case 202: {
            orderRequestAcks_.AddEntriesFrom(ref input, _repeated_orderRequestAcks_codec);
            break;
          }
          case 210: {
            accountLogonRoutinesServer_.AddEntriesFrom(ref input, _repeated_accountLogonRoutinesServer_codec);
            break;
          }
          case 218: {
            accountPasswordChangeRoutinesServer_.AddEntriesFrom(ref input, _repeated_accountPasswordChangeRoutinesServer_codec);
            break;
          }
          case 226: {
            exchangePositionStatuses_.AddEntriesFrom(ref input, _repeated_exchangePositionStatuses_codec);
            break;
          }
          case 234: {
            exchangeBalanceStatuses_.AddEntriesFrom(ref input, _repeated_exchangeBalanceStatuses_codec);
            break;
          }
          case 242: {
            goFlatStatuses_.AddEntriesFrom(ref input, _repeated_goFlatStatuses_codec);
            break;
          }
          case 802: {
            if (logonResult_ == null) {
              LogonResult = new global::UserSession2.LogonResult();
            }
            input.ReadMessage(LogonResult);
            break;
          }
          case 810: {
            if (restoreOrJoinSessionResult_ == null) {
              RestoreOrJoinSessionResult = new global::UserSession2.RestoreOrJoinSessionResult();
            }
            input.ReadMessage(RestoreOrJoinSessionResult);
            break;
          }
          case 818: {
            if (loggedOff_ == null) {
              LoggedOff = new global::UserSession2.LoggedOff();
            }
            input.ReadMessage(LoggedOff);
            break;
          }
          case 826: {
            if (passwordChangeResult_ == null) {
              PasswordChangeResult = new global::UserSession2.PasswordChangeResult();
            }
            input.ReadMessage(PasswordChangeResult);
            break;
          }
          case 834: {
            userMessages_.AddEntriesFrom(ref input, _repeated_userMessages_codec);
            break;
          }
          case 842: {
            obtainDemoCredentialsResults_.AddEntriesFrom(ref input, _repeated_obtainDemoCredentialsResults_codec);
            break;
          }
          case 850: {
            userSessionStateResults_.AddEntriesFrom(ref input, _repeated_userSessionStateResults_codec);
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
            if (logonRoutineServer_ == null) {
              LogonRoutineServer = new global::UserSession2.LogonRoutineServer();
            }
            input.ReadMessage(LogonRoutineServer);
            break;
          }
          case 882: {
            if (passwordChangeRoutineServer_ == null) {
              PasswordChangeRoutineServer = new global::UserSession2.PasswordChangeRoutineServer();
            }
            input.ReadMessage(PasswordChangeRoutineServer);
            break;
          }
          case 890: {
            concurrentConnectionJoinResults_.AddEntriesFrom(ref input, _repeated_concurrentConnectionJoinResults_codec);
            break;
          }
          case 898: {
            setCollapsingLevelResults_.AddEntriesFrom(ref input, _repeated_setCollapsingLevelResults_codec);
            break;
          }
          case 1602: {
            rfqSubscriptionReports_.AddEntriesFrom(ref input, _repeated_rfqSubscriptionReports_codec);
            break;
          }
        }
      }
    }

    public TValue GetExtension<TValue>(pb::Extension<global::WebAPI2.ServerMsg, TValue> extension) {
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<global::WebAPI2.ServerMsg, TValue> extension) {
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<global::WebAPI2.ServerMsg, TValue> extension) {
      return pb::ExtensionSet.GetOrInitialize(ref _extensions, extension);
    }
    public void SetExtension<TValue>(pb::Extension<global::WebAPI2.ServerMsg, TValue> extension, TValue value) {
      pb::ExtensionSet.Set(ref _extensions, extension, value);
    }
    public bool HasExtension<TValue>(pb::Extension<global::WebAPI2.ServerMsg, TValue> extension) {
      return pb::ExtensionSet.Has(ref _extensions, extension);
    }
    public void ClearExtension<TValue>(pb::Extension<global::WebAPI2.ServerMsg, TValue> extension) {
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }

    public void ClearExtension<TValue>(pb::RepeatedExtension<global::WebAPI2.ServerMsg, TValue> extension) {
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
  }

  #endregion

}

#endregion Designer generated code
