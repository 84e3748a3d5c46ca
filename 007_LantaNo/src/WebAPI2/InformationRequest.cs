/*
 * InformationRequest is a protobuf message that carries a numeric id, a subscribe flag and a set
 * of optional nested request messages for accounts, metadata, trading sessions, symbol browsing,
 * orders, strategies and the economic calendar. The two scalars record presence in bits of
 * _hasBits0, while a nested request counts as present when its field is non-null, and nothing here
 * limits a message to a single nested request. Parser and MergeFrom(CodedInputStream) feed bytes
 * into InternalMergeFrom, which switches on each wire tag and creates nested messages on demand.
 * CalculateSize and InternalWriteTo walk the same present fields to size and emit them in
 * ascending field-number order. Unrecognised input is kept in _extensions or _unknownFields and is
 * carried through cloning, equality, hashing and writing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WebAPI2 {

  /// <summary>
  /// InformationRequest
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class InformationRequest : pb::IExtendableMessage<InformationRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory hands out a fresh, empty InformationRequest for each parse, so
    /// parsed data is always merged into a blank message rather than into a reused one.
    /// </summary>
    private static readonly pb::MessageParser<InformationRequest> _parser = new pb::MessageParser<InformationRequest>(() => new InformationRequest());
    /// <summary>
    /// Stays null until InternalMergeFrom meets a tag that neither the switch nor the extension
    /// registry recognises. Copying, comparing, hashing, sizing and writing all carry this field,
    /// so such data survives a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the two scalar fields: value 1 marks Id as set and value 2 marks Subscribe
    /// as set. Nested messages do not use this word, because for them a null field already means
    /// absent.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// Static entry point for parsing, for example InformationRequest.Parser.ParseFrom(bytes),
    /// which goes through the parser above and then into InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<InformationRequest> Parser { get { return _parser; } }

    /// <summary>
    /// Reflection metadata is read by position from the message list held by Webapi2Reflection, so
    /// this getter depends on that list keeping its order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::WebAPI2.Webapi2Reflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that returns the same static descriptor, so code holding
    /// only an IMessage reference sees the same metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new instance has no presence bits set and every nested field null, so Id reads 0,
    /// Subscribe reads false, and CalculateSize returns 0 until something is assigned or merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationRequest() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Scalars and presence bits are copied by value, and every
    /// non-null nested request is cloned, so later changes to the copy's nested messages do not
    /// reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationRequest(InformationRequest other) : this() {
      // Copying the presence word along with id_ and subscribe_ keeps HasId and HasSubscribe
      // identical in the copy. Copying only the values would make set fields read back as unset
      // defaults.
      _hasBits0 = other._hasBits0;
      id_ = other.id_;
      subscribe_ = other.subscribe_;
      // Same pattern for each nested field: a null source stays null, so absent requests stay
      // absent in the copy instead of turning into empty instances.
      accountsRequest_ = other.accountsRequest_ != null ? other.accountsRequest_.Clone() : null;
      symbolResolutionRequest_ = other.symbolResolutionRequest_ != null ? other.symbolResolutionRequest_.Clone() : null;
      lastStatementBalancesRequest_ = other.lastStatementBalancesRequest_ != null ? other.lastStatementBalancesRequest_.Clone() : null;
      currencyRatesRequest_ = other.currencyRatesRequest_ != null ? other.currencyRatesRequest_.Clone() : null;
      currencyRateSourcesRequest_ = other.currencyRateSourcesRequest_ != null ? other.currencyRateSourcesRequest_.Clone() : null;
      sessionInformationRequest_ = other.sessionInformationRequest_ != null ? other.sessionInformationRequest_.Clone() : null;
      historicalOrdersRequest_ = other.historicalOrdersRequest_ != null ? other.historicalOrdersRequest_.Clone() : null;
      optionMaturityListRequest_ = other.optionMaturityListRequest_ != null ? other.optionMaturityListRequest_.Clone() : null;
      instrumentGroupRequest_ = other.instrumentGroupRequest_ != null ? other.instrumentGroupRequest_.Clone() : null;
      atTheMoneyStrikeRequest_ = other.atTheMoneyStrikeRequest_ != null ? other.atTheMoneyStrikeRequest_.Clone() : null;
      strategyDefinitionRequest_ = other.strategyDefinitionRequest_ != null ? other.strategyDefinitionRequest_.Clone() : null;
      sessionTimerangeRequest_ = other.sessionTimerangeRequest_ != null ? other.sessionTimerangeRequest_.Clone() : null;
      tradingDayTimerangeRequest_ = other.tradingDayTimerangeRequest_ != null ? other.tradingDayTimerangeRequest_.Clone() : null;
      orderEntitlementRequest_ = other.orderEntitlementRequest_ != null ? other.orderEntitlementRequest_.Clone() : null;
      symbolCategoryListRequest_ = other.symbolCategoryListRequest_ != null ? other.symbolCategoryListRequest_.Clone() : null;
      symbolCategoryRequest_ = other.symbolCategoryRequest_ != null ? other.symbolCategoryRequest_.Clone() : null;
      symbolCategoryListByInstrumentTypeRequest_ = other.symbolCategoryListByInstrumentTypeRequest_ != null ? other.symbolCategoryListByInstrumentTypeRequest_.Clone() : null;
      symbolListRequest_ = other.symbolListRequest_ != null ? other.symbolListRequest_.Clone() : null;
      symbolRequest_ = other.symbolRequest_ != null ? other.symbolRequest_.Clone() : null;
      contractMetadataRequest_ = other.contractMetadataRequest_ != null ? other.contractMetadataRequest_.Clone() : null;
      algoStrategyDefinitionRequest_ = other.algoStrategyDefinitionRequest_ != null ? other.algoStrategyDefinitionRequest_.Clone() : null;
      contributorMetadataRequest_ = other.contributorMetadataRequest_ != null ? other.contributorMetadataRequest_.Clone() : null;
      apiLimitRequest_ = other.apiLimitRequest_ != null ? other.apiLimitRequest_.Clone() : null;
      brokerageTradingFeatureEntitlementRequest_ = other.brokerageTradingFeatureEntitlementRequest_ != null ? other.brokerageTradingFeatureEntitlementRequest_.Clone() : null;
      orderStatusRequest_ = other.orderStatusRequest_ != null ? other.orderStatusRequest_.Clone() : null;
      productSearchRequest_ = other.productSearchRequest_ != null ? other.productSearchRequest_.Clone() : null;
      marketStateMetadataRequest_ = other.marketStateMetadataRequest_ != null ? other.marketStateMetadataRequest_.Clone() : null;
      instrumentDefinitionRequest_ = other.instrumentDefinitionRequest_ != null ? other.instrumentDefinitionRequest_.Clone() : null;
      exchangeMetadataRequest_ = other.exchangeMetadataRequest_ != null ? other.exchangeMetadataRequest_.Clone() : null;
      instrumentGroupBySecuritiesRequest_ = other.instrumentGroupBySecuritiesRequest_ != null ? other.instrumentGroupBySecuritiesRequest_.Clone() : null;
      instrumentGroupByExchangeRequest_ = other.instrumentGroupByExchangeRequest_ != null ? other.instrumentGroupByExchangeRequest_.Clone() : null;
      exchangeSecuritiesRequest_ = other.exchangeSecuritiesRequest_ != null ? other.exchangeSecuritiesRequest_.Clone() : null;
      careAutoActivationParametersRequest_ = other.careAutoActivationParametersRequest_ != null ? other.careAutoActivationParametersRequest_.Clone() : null;
      accountRiskParametersRequest_ = other.accountRiskParametersRequest_ != null ? other.accountRiskParametersRequest_.Clone() : null;
      countryListRequest_ = other.countryListRequest_ != null ? other.countryListRequest_.Clone() : null;
      calendarEventListRequest_ = other.calendarEventListRequest_ != null ? other.calendarEventListRequest_.Clone() : null;
      calendarEventProviderListRequest_ = other.calendarEventProviderListRequest_ != null ? other.calendarEventProviderListRequest_.Clone() : null;
      calendarEventTypeListRequest_ = other.calendarEventTypeListRequest_ != null ? other.calendarEventTypeListRequest_.Clone() : null;
      // Unknown fields and extensions are copied through the library helpers rather than by
      // reference, so data the switch did not recognise also survives the copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      _extensions = pb::ExtensionSet.Clone(other._extensions);
    }

    /// <summary>
    /// Deep copy through the copy constructor above. Prefer it to reusing an instance when the
    /// original must stay unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationRequest Clone() {
      return new InformationRequest(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Value the Id getter reports while bit 1 of _hasBits0 is clear.
    /// </summary>
    private readonly static uint IdDefaultValue = 0;

    /// <summary>
    /// Raw storage for Id. ClearId only drops the presence bit and leaves this value in place, but
    /// every reader goes through Id or HasId, so the old value is never observed after clearing.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      // For example, after Id = 7 and then ClearId(), this returns 0 although id_ still holds 7.
      get { if ((_hasBits0 & 1) != 0) { return id_; } else { return IdDefaultValue; } }
      set {
        // Setting any value, even 0, marks the field present, so HasId becomes true and
        // InternalWriteTo emits it as tag 8 followed by a one-byte varint 0.
        _hasBits0 |= 1;
        id_ = value;
      }
    }
    /// <summary>Gets whether the "id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasId {
      // Presence test on bit 1 only. It is the only way to tell an explicit 0 from an unset Id.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearId() {
      // Clears only bit 1: with both scalars set, _hasBits0 goes from 3 to 2, and HasSubscribe is
      // unaffected.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "subscribe" field.</summary>
    public const int SubscribeFieldNumber = 2;
    /// <summary>
    /// Value the Subscribe getter reports while bit 2 of _hasBits0 is clear.
    /// </summary>
    private readonly static bool SubscribeDefaultValue = false;

    /// <summary>
    /// Raw storage for Subscribe. As with id_, ClearSubscribe leaves the stored value in place and
    /// only the presence bit hides it.
    /// </summary>
    private bool subscribe_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Subscribe {
      // Returns false both when the flag is unset and when it was explicitly set to false. Use
      // HasSubscribe to tell the two apart.
      get { if ((_hasBits0 & 2) != 0) { return subscribe_; } else { return SubscribeDefaultValue; } }
      set {
        // Assigning false still marks the field present, so it is written as tag 16 followed by
        // one byte, and a later MergeFrom will copy that false over a true.
        _hasBits0 |= 2;
        subscribe_ = value;
      }
    }
    /// <summary>Gets whether the "subscribe" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSubscribe {
      // Presence test on bit 2 only, independent of the Id bit.
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "subscribe" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSubscribe() {
      // Clears bit 2 only: a _hasBits0 of 3 becomes 1, leaving Id present.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "accounts_request" field.</summary>
    public const int AccountsRequestFieldNumber = 3;
    /// <summary>
    /// Nested requests are stored as the reference passed in. A null value means the field is
    /// absent and is skipped by Equals, GetHashCode, CalculateSize and InternalWriteTo.
    /// </summary>
    private global::TradingAccount2.AccountsRequest accountsRequest_;

    /// <summary>
    /// User Account
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.AccountsRequest AccountsRequest {
      get { return accountsRequest_; }
      set {
        // The setter neither copies nor validates, so the caller and this message share the
        // instance, and assigning null removes the field from the output.
        accountsRequest_ = value;
      }
    }

    /// <summary>Field number for the "symbol_resolution_request" field.</summary>
    public const int SymbolResolutionRequestFieldNumber = 4;
    /// <summary>
    /// Field 4. Its wire tag is (4 &lt;&lt; 3) | 2 = 34, with 2 as the length-delimited wire type
    /// used for every nested message here.
    /// </summary>
    private global::Metadata2.SymbolResolutionRequest symbolResolutionRequest_;

    /// <summary>
    /// Symbol Resolution
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.SymbolResolutionRequest SymbolResolutionRequest {
      get { return symbolResolutionRequest_; }
      set {
        symbolResolutionRequest_ = value;
      }
    }

    /// <summary>Field number for the "last_statement_balances_request" field.</summary>
    public const int LastStatementBalancesRequestFieldNumber = 5;
    /// <summary>
    /// Field 5, tag (5 &lt;&lt; 3) | 2 = 42, one tag byte like every field numbered up to 15.
    /// </summary>
    private global::TradingAccount2.LastStatementBalancesRequest lastStatementBalancesRequest_;

    /// <summary>
    /// Trading Account
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.LastStatementBalancesRequest LastStatementBalancesRequest {
      get { return lastStatementBalancesRequest_; }
      set {
        lastStatementBalancesRequest_ = value;
      }
    }

    /// <summary>Field number for the "currency_rates_request" field.</summary>
    public const int CurrencyRatesRequestFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50. The next declaration jumps to field 41, so declaration order here is not
    /// wire order.
    /// </summary>
    private global::TradingAccount2.CurrencyRatesRequest currencyRatesRequest_;

    /// <summary>
    /// Currency Rates
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.CurrencyRatesRequest CurrencyRatesRequest {
      get { return currencyRatesRequest_; }
      set {
        currencyRatesRequest_ = value;
      }
    }

    /// <summary>Field number for the "currency_rate_sources_request" field.</summary>
    public const int CurrencyRateSourcesRequestFieldNumber = 41;
    /// <summary>
    /// Declared beside the currency rates request but numbered 41, so it needs a two-byte tag (202,
    /// 2) and is written after field 40 rather than after field 6.
    /// </summary>
    private global::TradingAccount2.CurrencyRateSourcesRequest currencyRateSourcesRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.CurrencyRateSourcesRequest CurrencyRateSourcesRequest {
      get { return currencyRateSourcesRequest_; }
      set {
        currencyRateSourcesRequest_ = value;
      }
    }

    /// <summary>Field number for the "session_information_request" field.</summary>
    public const int SessionInformationRequestFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 58. No field in this message uses numbers 8 to 12, so such tags reach the
    /// default branch of InternalMergeFrom.
    /// </summary>
    private global::TradingSession2.SessionInformationRequest sessionInformationRequest_;

    /// <summary>
    /// Trading Session
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingSession2.SessionInformationRequest SessionInformationRequest {
      get { return sessionInformationRequest_; }
      set {
        sessionInformationRequest_ = value;
      }
    }

    /// <summary>Field number for the "historical_orders_request" field.</summary>
    public const int HistoricalOrdersRequestFieldNumber = 13;
    /// <summary>
    /// Field 13, tag (13 &lt;&lt; 3) | 2 = 106, still a single tag byte.
    /// </summary>
    private global::TradeRouting2.HistoricalOrdersRequest historicalOrdersRequest_;

    /// <summary>
    /// Trade Routing
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.HistoricalOrdersRequest HistoricalOrdersRequest {
      get { return historicalOrdersRequest_; }
      set {
        historicalOrdersRequest_ = value;
      }
    }

    /// <summary>Field number for the "option_maturity_list_request" field.</summary>
    public const int OptionMaturityListRequestFieldNumber = 14;
    /// <summary>
    /// Field 14, tag 114.
    /// </summary>
    private global::Metadata2.OptionMaturityListRequest optionMaturityListRequest_;

    /// <summary>
    /// Metadata
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.OptionMaturityListRequest OptionMaturityListRequest {
      get { return optionMaturityListRequest_; }
      set {
        optionMaturityListRequest_ = value;
      }
    }

    /// <summary>Field number for the "instrument_group_request" field.</summary>
    public const int InstrumentGroupRequestFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 122. This is the last number here whose tag fits in one byte, because (15
    /// &lt;&lt; 3) | 2 = 122 is below 128.
    /// </summary>
    private global::Metadata2.InstrumentGroupRequest instrumentGroupRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.InstrumentGroupRequest InstrumentGroupRequest {
      get { return instrumentGroupRequest_; }
      set {
        instrumentGroupRequest_ = value;
      }
    }

    /// <summary>Field number for the "at_the_money_strike_request" field.</summary>
    public const int AtTheMoneyStrikeRequestFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first to need a two-byte tag: (16 &lt;&lt; 3) | 2 = 130, encoded as the
    /// varint bytes 130 and 1, which is why CalculateSize adds 2 from here on.
    /// </summary>
    private global::MarketData2.AtTheMoneyStrikeRequest atTheMoneyStrikeRequest_;

    /// <summary>
    /// Market Data
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::MarketData2.AtTheMoneyStrikeRequest AtTheMoneyStrikeRequest {
      get { return atTheMoneyStrikeRequest_; }
      set {
        atTheMoneyStrikeRequest_ = value;
      }
    }

    /// <summary>Field number for the "strategy_definition_request" field.</summary>
    public const int StrategyDefinitionRequestFieldNumber = 17;
    /// <summary>
    /// Field 17, tag 138 encoded as bytes 138, 1.
    /// </summary>
    private global::Strategy2.StrategyDefinitionRequest strategyDefinitionRequest_;

    /// <summary>
    /// Strategy Definitions
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Strategy2.StrategyDefinitionRequest StrategyDefinitionRequest {
      get { return strategyDefinitionRequest_; }
      set {
        strategyDefinitionRequest_ = value;
      }
    }

    /// <summary>Field number for the "session_timerange_request" field.</summary>
    public const int SessionTimerangeRequestFieldNumber = 18;
    /// <summary>
    /// Field 18, tag 146 encoded as bytes 146, 1.
    /// </summary>
    private global::TradingSession2.SessionTimeRangeRequest sessionTimerangeRequest_;

    /// <summary>
    /// Session Time
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingSession2.SessionTimeRangeRequest SessionTimerangeRequest {
      get { return sessionTimerangeRequest_; }
      set {
        sessionTimerangeRequest_ = value;
      }
    }

    /// <summary>Field number for the "trading_day_timerange_request" field.</summary>
    public const int TradingDayTimerangeRequestFieldNumber = 19;
    /// <summary>
    /// Field 19, tag 154 encoded as bytes 154, 1.
    /// </summary>
    private global::TradingSession2.TradingDayTimeRangeRequest tradingDayTimerangeRequest_;

    /// <summary>
    /// TradingDay Time
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingSession2.TradingDayTimeRangeRequest TradingDayTimerangeRequest {
      get { return tradingDayTimerangeRequest_; }
      set {
        tradingDayTimerangeRequest_ = value;
      }
    }

    /// <summary>Field number for the "order_entitlement_request" field.</summary>
    public const int OrderEntitlementRequestFieldNumber = 20;
    /// <summary>
    /// Field 20, tag 162 encoded as bytes 162, 1.
    /// </summary>
    private global::Order2.OrderEntitlementRequest orderEntitlementRequest_;

    /// <summary>
    /// Orders
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Order2.OrderEntitlementRequest OrderEntitlementRequest {
      get { return orderEntitlementRequest_; }
      set {
        orderEntitlementRequest_ = value;
      }
    }

    /// <summary>Field number for the "symbol_category_list_request" field.</summary>
    public const int SymbolCategoryListRequestFieldNumber = 21;
    /// <summary>
    /// Field 21, tag 170 encoded as bytes 170, 1.
    /// </summary>
    private global::SymbolBrowsing2.SymbolCategoryListRequest symbolCategoryListRequest_;

    /// <summary>
    /// Symbol Browsing
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolCategoryListRequest SymbolCategoryListRequest {
      get { return symbolCategoryListRequest_; }
      set {
        symbolCategoryListRequest_ = value;
      }
    }

    /// <summary>Field number for the "symbol_category_request" field.</summary>
    public const int SymbolCategoryRequestFieldNumber = 27;
    /// <summary>
    /// Declared after field 21 but numbered 27, so on the wire it follows the algo strategy request
    /// (26) rather than the category list request.
    /// </summary>
    private global::SymbolBrowsing2.SymbolCategoryRequest symbolCategoryRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolCategoryRequest SymbolCategoryRequest {
      get { return symbolCategoryRequest_; }
      set {
        symbolCategoryRequest_ = value;
      }
    }

    /// <summary>Field number for the "symbol_category_list_by_instrument_type_request" field.</summary>
    public const int SymbolCategoryListByInstrumentTypeRequestFieldNumber = 33;
    /// <summary>
    /// Numbered 33, so it is written between the product search request (32) and the market state
    /// request (34), not where it is declared.
    /// </summary>
    private global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeRequest symbolCategoryListByInstrumentTypeRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeRequest SymbolCategoryListByInstrumentTypeRequest {
      get { return symbolCategoryListByInstrumentTypeRequest_; }
      set {
        symbolCategoryListByInstrumentTypeRequest_ = value;
      }
    }

    /// <summary>Field number for the "symbol_list_request" field.</summary>
    public const int SymbolListRequestFieldNumber = 22;
    /// <summary>
    /// Field 22, tag 178 encoded as bytes 178, 1.
    /// </summary>
    private global::SymbolBrowsing2.SymbolListRequest symbolListRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolListRequest SymbolListRequest {
      get { return symbolListRequest_; }
      set {
        symbolListRequest_ = value;
      }
    }

    /// <summary>Field number for the "symbol_request" field.</summary>
    public const int SymbolRequestFieldNumber = 23;
    /// <summary>
    /// Field 23, tag 186. Number 24 is not used here, so a tag for it goes to the default branch.
    /// </summary>
    private global::SymbolBrowsing2.SymbolRequest symbolRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolRequest SymbolRequest {
      get { return symbolRequest_; }
      set {
        symbolRequest_ = value;
      }
    }

    /// <summary>Field number for the "contract_metadata_request" field.</summary>
    public const int ContractMetadataRequestFieldNumber = 25;
    /// <summary>
    /// Field 25, tag (25 &lt;&lt; 3) | 2 = 202 encoded as bytes 202, 1.
    /// </summary>
    private global::Metadata2.ContractMetadataRequest contractMetadataRequest_;

    /// <summary>
    /// Contract Metadata
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ContractMetadataRequest ContractMetadataRequest {
      get { return contractMetadataRequest_; }
      set {
        contractMetadataRequest_ = value;
      }
    }

    /// <summary>Field number for the "algo_strategy_definition_request" field.</summary>
    public const int AlgoStrategyDefinitionRequestFieldNumber = 26;
    /// <summary>
    /// Field 26, tag 210 encoded as bytes 210, 1.
    /// </summary>
    private global::Strategy2.AlgoStrategyDefinitionRequest algoStrategyDefinitionRequest_;

    /// <summary>
    /// Algo Strategy
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Strategy2.AlgoStrategyDefinitionRequest AlgoStrategyDefinitionRequest {
      get { return algoStrategyDefinitionRequest_; }
      set {
        algoStrategyDefinitionRequest_ = value;
      }
    }

    /// <summary>Field number for the "contributor_metadata_request" field.</summary>
    public const int ContributorMetadataRequestFieldNumber = 28;
    /// <summary>
    /// Field 28, tag 226 encoded as bytes 226, 1.
    /// </summary>
    private global::Metadata2.ContributorMetadataRequest contributorMetadataRequest_;

    /// <summary>
    /// Contributor Metadata
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ContributorMetadataRequest ContributorMetadataRequest {
      get { return contributorMetadataRequest_; }
      set {
        contributorMetadataRequest_ = value;
      }
    }

    /// <summary>Field number for the "api_limit_request" field.</summary>
    public const int ApiLimitRequestFieldNumber = 29;
    /// <summary>
    /// Field 29, tag 234 encoded as bytes 234, 1.
    /// </summary>
    private global::ApiLimit2.ApiLimitRequest apiLimitRequest_;

    /// <summary>
    /// Api Limit
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ApiLimit2.ApiLimitRequest ApiLimitRequest {
      get { return apiLimitRequest_; }
      set {
        apiLimitRequest_ = value;
      }
    }

    /// <summary>Field number for the "brokerage_trading_feature_entitlement_request" field.</summary>
    public const int BrokerageTradingFeatureEntitlementRequestFieldNumber = 30;
    /// <summary>
    /// Field 30, tag 242 encoded as bytes 242, 1.
    /// </summary>
    private global::TradeRouting2.BrokerageTradingFeatureEntitlementRequest brokerageTradingFeatureEntitlementRequest_;

    /// <summary>
    /// Brokerage Trading Feature Entitlement
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.BrokerageTradingFeatureEntitlementRequest BrokerageTradingFeatureEntitlementRequest {
      get { return brokerageTradingFeatureEntitlementRequest_; }
      set {
        brokerageTradingFeatureEntitlementRequest_ = value;
      }
    }

    /// <summary>Field number for the "order_status_request" field.</summary>
    public const int OrderStatusRequestFieldNumber = 31;
    /// <summary>
    /// Field 31, tag 250 encoded as bytes 250, 1, the last tag whose second byte is 1.
    /// </summary>
    private global::Order2.OrderStatusRequest orderStatusRequest_;

    /// <summary>
    /// Order Status
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Order2.OrderStatusRequest OrderStatusRequest {
      get { return orderStatusRequest_; }
      set {
        orderStatusRequest_ = value;
      }
    }

    /// <summary>Field number for the "product_search_request" field.</summary>
    public const int ProductSearchRequestFieldNumber = 32;
    /// <summary>
    /// Field 32, tag (32 &lt;&lt; 3) | 2 = 258. Its low seven bits give 2 | 128 = 130 and the
    /// remaining bits give 2, so the bytes are 130, 2.
    /// </summary>
    private global::SymbolBrowsing2.ProductSearchRequest productSearchRequest_;

    /// <summary>
    /// Product Search
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.ProductSearchRequest ProductSearchRequest {
      get { return productSearchRequest_; }
      set {
        productSearchRequest_ = value;
      }
    }

    /// <summary>Field number for the "market_state_metadata_request" field.</summary>
    public const int MarketStateMetadataRequestFieldNumber = 34;
    /// <summary>
    /// Field 34, tag 274 encoded as bytes 146, 2.
    /// </summary>
    private global::Metadata2.MarketStateMetadataRequest marketStateMetadataRequest_;

    /// <summary>
    /// Market State Metadata
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.MarketStateMetadataRequest MarketStateMetadataRequest {
      get { return marketStateMetadataRequest_; }
      set {
        marketStateMetadataRequest_ = value;
      }
    }

    /// <summary>Field number for the "instrument_definition_request" field.</summary>
    public const int InstrumentDefinitionRequestFieldNumber = 35;
    /// <summary>
    /// Field 35, tag 282 encoded as bytes 154, 2.
    /// </summary>
    private global::InstrumentDefinition2.InstrumentDefinitionRequest instrumentDefinitionRequest_;

    /// <summary>
    /// Instrument Definition
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::InstrumentDefinition2.InstrumentDefinitionRequest InstrumentDefinitionRequest {
      get { return instrumentDefinitionRequest_; }
      set {
        instrumentDefinitionRequest_ = value;
      }
    }

    /// <summary>Field number for the "exchange_metadata_request" field.</summary>
    public const int ExchangeMetadataRequestFieldNumber = 36;
    /// <summary>
    /// Field 36, tag 290 encoded as bytes 162, 2.
    /// </summary>
    private global::Metadata2.ExchangeMetadataRequest exchangeMetadataRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ExchangeMetadataRequest ExchangeMetadataRequest {
      get { return exchangeMetadataRequest_; }
      set {
        exchangeMetadataRequest_ = value;
      }
    }

    /// <summary>Field number for the "instrument_group_by_securities_request" field.</summary>
    public const int InstrumentGroupBySecuritiesRequestFieldNumber = 37;
    /// <summary>
    /// Field 37, tag 298 encoded as bytes 170, 2.
    /// </summary>
    private global::Metadata2.InstrumentGroupBySecuritiesRequest instrumentGroupBySecuritiesRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.InstrumentGroupBySecuritiesRequest InstrumentGroupBySecuritiesRequest {
      get { return instrumentGroupBySecuritiesRequest_; }
      set {
        instrumentGroupBySecuritiesRequest_ = value;
      }
    }

    /// <summary>Field number for the "instrument_group_by_exchange_request" field.</summary>
    public const int InstrumentGroupByExchangeRequestFieldNumber = 38;
    /// <summary>
    /// Field 38, tag 306 encoded as bytes 178, 2.
    /// </summary>
    private global::Metadata2.InstrumentGroupByExchangeRequest instrumentGroupByExchangeRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.InstrumentGroupByExchangeRequest InstrumentGroupByExchangeRequest {
      get { return instrumentGroupByExchangeRequest_; }
      set {
        instrumentGroupByExchangeRequest_ = value;
      }
    }

    /// <summary>Field number for the "exchange_securities_request" field.</summary>
    public const int ExchangeSecuritiesRequestFieldNumber = 39;
    /// <summary>
    /// Field 39, tag 314 encoded as bytes 186, 2.
    /// </summary>
    private global::Metadata2.ExchangeSecuritiesRequest exchangeSecuritiesRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ExchangeSecuritiesRequest ExchangeSecuritiesRequest {
      get { return exchangeSecuritiesRequest_; }
      set {
        exchangeSecuritiesRequest_ = value;
      }
    }

    /// <summary>Field number for the "care_auto_activation_parameters_request" field.</summary>
    public const int CareAutoActivationParametersRequestFieldNumber = 40;
    /// <summary>
    /// Field 40, tag 322 encoded as bytes 194, 2.
    /// </summary>
    private global::TradeRouting2.CareAutoActivationParametersRequest careAutoActivationParametersRequest_;

    /// <summary>
    /// Care Auto Activation Parameters
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.CareAutoActivationParametersRequest CareAutoActivationParametersRequest {
      get { return careAutoActivationParametersRequest_; }
      set {
        careAutoActivationParametersRequest_ = value;
      }
    }

    /// <summary>Field number for the "account_risk_parameters_request" field.</summary>
    public const int AccountRiskParametersRequestFieldNumber = 42;
    /// <summary>
    /// Field 42, tag 338 encoded as bytes 210, 2.
    /// </summary>
    private global::TradeRouting2.AccountRiskParametersRequest accountRiskParametersRequest_;

    /// <summary>
    /// Trading Account Risk Parameters
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.AccountRiskParametersRequest AccountRiskParametersRequest {
      get { return accountRiskParametersRequest_; }
      set {
        accountRiskParametersRequest_ = value;
      }
    }

    /// <summary>Field number for the "country_list_request" field.</summary>
    public const int CountryListRequestFieldNumber = 43;
    /// <summary>
    /// Field 43, tag 346 encoded as bytes 218, 2.
    /// </summary>
    private global::Metadata2.CountryListRequest countryListRequest_;

    /// <summary>
    /// Economic Calendar
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.CountryListRequest CountryListRequest {
      get { return countryListRequest_; }
      set {
        countryListRequest_ = value;
      }
    }

    /// <summary>Field number for the "calendar_event_list_request" field.</summary>
    public const int CalendarEventListRequestFieldNumber = 44;
    /// <summary>
    /// Field 44, tag 354 encoded as bytes 226, 2.
    /// </summary>
    private global::EconomicCalendar2.CalendarEventListRequest calendarEventListRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventListRequest CalendarEventListRequest {
      get { return calendarEventListRequest_; }
      set {
        calendarEventListRequest_ = value;
      }
    }

    /// <summary>Field number for the "calendar_event_provider_list_request" field.</summary>
    public const int CalendarEventProviderListRequestFieldNumber = 45;
    /// <summary>
    /// Field 45, tag 362 encoded as bytes 234, 2.
    /// </summary>
    private global::EconomicCalendar2.CalendarEventProviderListRequest calendarEventProviderListRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventProviderListRequest CalendarEventProviderListRequest {
      get { return calendarEventProviderListRequest_; }
      set {
        calendarEventProviderListRequest_ = value;
      }
    }

    /// <summary>Field number for the "calendar_event_type_list_request" field.</summary>
    public const int CalendarEventTypeListRequestFieldNumber = 46;
    /// <summary>
    /// Field 46, the highest number here: tag (46 &lt;&lt; 3) | 2 = 370, encoded as bytes 242, 2.
    /// </summary>
    private global::EconomicCalendar2.CalendarEventTypeListRequest calendarEventTypeListRequest_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventTypeListRequest CalendarEventTypeListRequest {
      get { return calendarEventTypeListRequest_; }
      set {
        calendarEventTypeListRequest_ = value;
      }
    }

    /// <summary>
    /// The as-cast gives null for any object that is not an InformationRequest, so comparing with
    /// another type returns false instead of throwing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InformationRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(InformationRequest other) {
      // A null argument is never equal, even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Identity short-cut that skips the field-by-field walk when both references are the same
      // object.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an Id that is unset and one explicitly set to 0 count as
      // equal even though HasId differs. Subscribe behaves the same way with false.
      if (Id != other.Id) return false;
      if (Subscribe != other.Subscribe) return false;
      // The static object.Equals is null-safe: two absent requests are equal, absent against
      // present is unequal, and two present ones defer to the nested message's own Equals.
      if (!object.Equals(AccountsRequest, other.AccountsRequest)) return false;
      if (!object.Equals(SymbolResolutionRequest, other.SymbolResolutionRequest)) return false;
      if (!object.Equals(LastStatementBalancesRequest, other.LastStatementBalancesRequest)) return false;
      if (!object.Equals(CurrencyRatesRequest, other.CurrencyRatesRequest)) return false;
      if (!object.Equals(CurrencyRateSourcesRequest, other.CurrencyRateSourcesRequest)) return false;
      if (!object.Equals(SessionInformationRequest, other.SessionInformationRequest)) return false;
      if (!object.Equals(HistoricalOrdersRequest, other.HistoricalOrdersRequest)) return false;
      if (!object.Equals(OptionMaturityListRequest, other.OptionMaturityListRequest)) return false;
      if (!object.Equals(InstrumentGroupRequest, other.InstrumentGroupRequest)) return false;
      if (!object.Equals(AtTheMoneyStrikeRequest, other.AtTheMoneyStrikeRequest)) return false;
      if (!object.Equals(StrategyDefinitionRequest, other.StrategyDefinitionRequest)) return false;
      if (!object.Equals(SessionTimerangeRequest, other.SessionTimerangeRequest)) return false;
      if (!object.Equals(TradingDayTimerangeRequest, other.TradingDayTimerangeRequest)) return false;
      if (!object.Equals(OrderEntitlementRequest, other.OrderEntitlementRequest)) return false;
      if (!object.Equals(SymbolCategoryListRequest, other.SymbolCategoryListRequest)) return false;
      if (!object.Equals(SymbolCategoryRequest, other.SymbolCategoryRequest)) return false;
      if (!object.Equals(SymbolCategoryListByInstrumentTypeRequest, other.SymbolCategoryListByInstrumentTypeRequest)) return false;
      if (!object.Equals(SymbolListRequest, other.SymbolListRequest)) return false;
      if (!object.Equals(SymbolRequest, other.SymbolRequest)) return false;
      if (!object.Equals(ContractMetadataRequest, other.ContractMetadataRequest)) return false;
      if (!object.Equals(AlgoStrategyDefinitionRequest, other.AlgoStrategyDefinitionRequest)) return false;
      if (!object.Equals(ContributorMetadataRequest, other.ContributorMetadataRequest)) return false;
      if (!object.Equals(ApiLimitRequest, other.ApiLimitRequest)) return false;
      if (!object.Equals(BrokerageTradingFeatureEntitlementRequest, other.BrokerageTradingFeatureEntitlementRequest)) return false;
      if (!object.Equals(OrderStatusRequest, other.OrderStatusRequest)) return false;
      if (!object.Equals(ProductSearchRequest, other.ProductSearchRequest)) return false;
      if (!object.Equals(MarketStateMetadataRequest, other.MarketStateMetadataRequest)) return false;
      if (!object.Equals(InstrumentDefinitionRequest, other.InstrumentDefinitionRequest)) return false;
      if (!object.Equals(ExchangeMetadataRequest, other.ExchangeMetadataRequest)) return false;
      if (!object.Equals(InstrumentGroupBySecuritiesRequest, other.InstrumentGroupBySecuritiesRequest)) return false;
      if (!object.Equals(InstrumentGroupByExchangeRequest, other.InstrumentGroupByExchangeRequest)) return false;
      if (!object.Equals(ExchangeSecuritiesRequest, other.ExchangeSecuritiesRequest)) return false;
      if (!object.Equals(CareAutoActivationParametersRequest, other.CareAutoActivationParametersRequest)) return false;
      if (!object.Equals(AccountRiskParametersRequest, other.AccountRiskParametersRequest)) return false;
      if (!object.Equals(CountryListRequest, other.CountryListRequest)) return false;
      if (!object.Equals(CalendarEventListRequest, other.CalendarEventListRequest)) return false;
      if (!object.Equals(CalendarEventProviderListRequest, other.CalendarEventProviderListRequest)) return false;
      if (!object.Equals(CalendarEventTypeListRequest, other.CalendarEventTypeListRequest)) return false;
      // Extension data takes part in equality, so two messages whose declared fields match can
      // still differ here.
      if (!Equals(_extensions, other._extensions)) {
        return false;
      }
      // Unknown fields are compared last, so bytes that were not recognised on parse also affect
      // equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each present field, so the order in which fields are
      // folded in does not change the result.
      int hash = 1;
      // Guarded by HasId, but an explicit Id of 0 adds uint 0's hash, which is 0, so the hash
      // stays consistent with Equals treating unset and 0 alike. Subscribe set to false likewise
      // adds 0.
      if (HasId) hash ^= Id.GetHashCode();
      if (HasSubscribe) hash ^= Subscribe.GetHashCode();
      // Tests the backing field for null before calling the nested hash, so absent requests
      // contribute nothing and cannot throw.
      if (accountsRequest_ != null) hash ^= AccountsRequest.GetHashCode();
      if (symbolResolutionRequest_ != null) hash ^= SymbolResolutionRequest.GetHashCode();
      if (lastStatementBalancesRequest_ != null) hash ^= LastStatementBalancesRequest.GetHashCode();
      if (currencyRatesRequest_ != null) hash ^= CurrencyRatesRequest.GetHashCode();
      if (currencyRateSourcesRequest_ != null) hash ^= CurrencyRateSourcesRequest.GetHashCode();
      if (sessionInformationRequest_ != null) hash ^= SessionInformationRequest.GetHashCode();
      if (historicalOrdersRequest_ != null) hash ^= HistoricalOrdersRequest.GetHashCode();
      if (optionMaturityListRequest_ != null) hash ^= OptionMaturityListRequest.GetHashCode();
      if (instrumentGroupRequest_ != null) hash ^= InstrumentGroupRequest.GetHashCode();
      if (atTheMoneyStrikeRequest_ != null) hash ^= AtTheMoneyStrikeRequest.GetHashCode();
      if (strategyDefinitionRequest_ != null) hash ^= StrategyDefinitionRequest.GetHashCode();
      if (sessionTimerangeRequest_ != null) hash ^= SessionTimerangeRequest.GetHashCode();
      if (tradingDayTimerangeRequest_ != null) hash ^= TradingDayTimerangeRequest.GetHashCode();
      if (orderEntitlementRequest_ != null) hash ^= OrderEntitlementRequest.GetHashCode();
      if (symbolCategoryListRequest_ != null) hash ^= SymbolCategoryListRequest.GetHashCode();
      if (symbolCategoryRequest_ != null) hash ^= SymbolCategoryRequest.GetHashCode();
      if (symbolCategoryListByInstrumentTypeRequest_ != null) hash ^= SymbolCategoryListByInstrumentTypeRequest.GetHashCode();
      if (symbolListRequest_ != null) hash ^= SymbolListRequest.GetHashCode();
      if (symbolRequest_ != null) hash ^= SymbolRequest.GetHashCode();
      if (contractMetadataRequest_ != null) hash ^= ContractMetadataRequest.GetHashCode();
      if (algoStrategyDefinitionRequest_ != null) hash ^= AlgoStrategyDefinitionRequest.GetHashCode();
      if (contributorMetadataRequest_ != null) hash ^= ContributorMetadataRequest.GetHashCode();
      if (apiLimitRequest_ != null) hash ^= ApiLimitRequest.GetHashCode();
      if (brokerageTradingFeatureEntitlementRequest_ != null) hash ^= BrokerageTradingFeatureEntitlementRequest.GetHashCode();
      if (orderStatusRequest_ != null) hash ^= OrderStatusRequest.GetHashCode();
      if (productSearchRequest_ != null) hash ^= ProductSearchRequest.GetHashCode();
      if (marketStateMetadataRequest_ != null) hash ^= MarketStateMetadataRequest.GetHashCode();
      if (instrumentDefinitionRequest_ != null) hash ^= InstrumentDefinitionRequest.GetHashCode();
      if (exchangeMetadataRequest_ != null) hash ^= ExchangeMetadataRequest.GetHashCode();
      if (instrumentGroupBySecuritiesRequest_ != null) hash ^= InstrumentGroupBySecuritiesRequest.GetHashCode();
      if (instrumentGroupByExchangeRequest_ != null) hash ^= InstrumentGroupByExchangeRequest.GetHashCode();
      if (exchangeSecuritiesRequest_ != null) hash ^= ExchangeSecuritiesRequest.GetHashCode();
      if (careAutoActivationParametersRequest_ != null) hash ^= CareAutoActivationParametersRequest.GetHashCode();
      if (accountRiskParametersRequest_ != null) hash ^= AccountRiskParametersRequest.GetHashCode();
      if (countryListRequest_ != null) hash ^= CountryListRequest.GetHashCode();
      if (calendarEventListRequest_ != null) hash ^= CalendarEventListRequest.GetHashCode();
      if (calendarEventProviderListRequest_ != null) hash ^= CalendarEventProviderListRequest.GetHashCode();
      if (calendarEventTypeListRequest_ != null) hash ^= CalendarEventTypeListRequest.GetHashCode();
      // Extensions feed the hash only when the set exists, matching their part in Equals.
      if (_extensions != null) {
        hash ^= _extensions.GetHashCode();
      }
      // Unknown fields feed the hash too, matching their role in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the library's JSON diagnostic text, which the DebuggerDisplay attribute on the
      // class also shows in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which writes through the IBufferMessage path and so ends
      // up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is (1 << 3) | 0: field 1 with varint wire type. It is written only when bit 1 is
      // set, so an unset Id produces no bytes.
      if (HasId) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (HasSubscribe) {
        // Tag 16 is (2 << 3) | 0, followed by one byte for the flag.
        output.WriteRawTag(16);
        output.WriteBool(Subscribe);
      }
      if (accountsRequest_ != null) {
        // Tag 26 is (3 << 3) | 2. WriteMessage then writes the nested message's length followed by
        // its body.
        output.WriteRawTag(26);
        output.WriteMessage(AccountsRequest);
      }
      if (symbolResolutionRequest_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SymbolResolutionRequest);
      }
      if (lastStatementBalancesRequest_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LastStatementBalancesRequest);
      }
      if (currencyRatesRequest_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(CurrencyRatesRequest);
      }
      // Field 7 comes right after field 6 here, although field 41 was declared between them,
      // because this method writes in ascending field-number order.
      if (sessionInformationRequest_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SessionInformationRequest);
      }
      if (historicalOrdersRequest_ != null) {
        // Tag 106 is field 13. Numbers 8 to 12 are not used here, so nothing is written between
        // this and field 7.
        output.WriteRawTag(106);
        output.WriteMessage(HistoricalOrdersRequest);
      }
      if (optionMaturityListRequest_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(OptionMaturityListRequest);
      }
      if (instrumentGroupRequest_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(InstrumentGroupRequest);
      }
      if (atTheMoneyStrikeRequest_ != null) {
        // First two-byte tag: the varint 130 for field 16 is split into 130 (low bits with
        // continuation) and 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(AtTheMoneyStrikeRequest);
      }
      if (strategyDefinitionRequest_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(StrategyDefinitionRequest);
      }
      if (sessionTimerangeRequest_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(SessionTimerangeRequest);
      }
      if (tradingDayTimerangeRequest_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(TradingDayTimerangeRequest);
      }
      if (orderEntitlementRequest_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(OrderEntitlementRequest);
      }
      if (symbolCategoryListRequest_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(SymbolCategoryListRequest);
      }
      if (symbolListRequest_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(SymbolListRequest);
      }
      if (symbolRequest_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(SymbolRequest);
      }
      if (contractMetadataRequest_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(ContractMetadataRequest);
      }
      if (algoStrategyDefinitionRequest_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(AlgoStrategyDefinitionRequest);
      }
      // The symbol category request (field 27) is written here, after field 26, not next to field
      // 21 where it is declared.
      if (symbolCategoryRequest_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(SymbolCategoryRequest);
      }
      if (contributorMetadataRequest_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(ContributorMetadataRequest);
      }
      if (apiLimitRequest_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(ApiLimitRequest);
      }
      if (brokerageTradingFeatureEntitlementRequest_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(BrokerageTradingFeatureEntitlementRequest);
      }
      if (orderStatusRequest_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(OrderStatusRequest);
      }
      if (productSearchRequest_ != null) {
        // Field 32: tag 258 becomes the bytes 130, 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(ProductSearchRequest);
      }
      // Field 33 is written between 32 and 34, away from its declaration next to the other symbol
      // browsing requests.
      if (symbolCategoryListByInstrumentTypeRequest_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(SymbolCategoryListByInstrumentTypeRequest);
      }
      if (marketStateMetadataRequest_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(MarketStateMetadataRequest);
      }
      if (instrumentDefinitionRequest_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(InstrumentDefinitionRequest);
      }
      if (exchangeMetadataRequest_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(ExchangeMetadataRequest);
      }
      if (instrumentGroupBySecuritiesRequest_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(InstrumentGroupBySecuritiesRequest);
      }
      if (instrumentGroupByExchangeRequest_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(InstrumentGroupByExchangeRequest);
      }
      if (exchangeSecuritiesRequest_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(ExchangeSecuritiesRequest);
      }
      if (careAutoActivationParametersRequest_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(CareAutoActivationParametersRequest);
      }
      // Field 41: tag 330 gives the low byte 74 | 128 = 202 and the high byte 2, so it follows the
      // field 40 request.
      if (currencyRateSourcesRequest_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(CurrencyRateSourcesRequest);
      }
      if (accountRiskParametersRequest_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(AccountRiskParametersRequest);
      }
      if (countryListRequest_ != null) {
        output.WriteRawTag(218, 2);
        output.WriteMessage(CountryListRequest);
      }
      if (calendarEventListRequest_ != null) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(CalendarEventListRequest);
      }
      if (calendarEventProviderListRequest_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(CalendarEventProviderListRequest);
      }
      if (calendarEventTypeListRequest_ != null) {
        output.WriteRawTag(242, 2);
        output.WriteMessage(CalendarEventTypeListRequest);
      }
      // Extension data is appended after every declared field.
      if (_extensions != null) {
        _extensions.WriteTo(ref output);
      }
      // Unknown fields are written last, so unrecognised input parsed earlier goes back out
      // unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must reach the same total as the bytes InternalWriteTo emits. A field added to one of
      // these two methods and not the other would make the computed size wrong.
      int size = 0;
      if (HasId) {
        // One tag byte plus the varint length of Id: for example Id = 300 needs two varint bytes,
        // so this adds 3, while any Id below 128 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (HasSubscribe) {
        // One tag byte and one byte for the boolean, whatever its value.
        size += 1 + 1;
      }
      if (accountsRequest_ != null) {
        // ComputeMessageSize already includes the nested length prefix, so only the one tag byte
        // is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountsRequest);
      }
      if (symbolResolutionRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SymbolResolutionRequest);
      }
      if (lastStatementBalancesRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastStatementBalancesRequest);
      }
      if (currencyRatesRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyRatesRequest);
      }
      if (currencyRateSourcesRequest_ != null) {
        // Two tag bytes, because field 41's tag 330 does not fit in one varint byte.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CurrencyRateSourcesRequest);
      }
      if (sessionInformationRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionInformationRequest);
      }
      if (historicalOrdersRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoricalOrdersRequest);
      }
      if (optionMaturityListRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OptionMaturityListRequest);
      }
      if (instrumentGroupRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InstrumentGroupRequest);
      }
      if (atTheMoneyStrikeRequest_ != null) {
        // From field 16 on, every tag takes two bytes, as the two-byte WriteRawTag calls show.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AtTheMoneyStrikeRequest);
      }
      if (strategyDefinitionRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StrategyDefinitionRequest);
      }
      if (sessionTimerangeRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SessionTimerangeRequest);
      }
      if (tradingDayTimerangeRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TradingDayTimerangeRequest);
      }
      if (orderEntitlementRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OrderEntitlementRequest);
      }
      if (symbolCategoryListRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolCategoryListRequest);
      }
      if (symbolCategoryRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolCategoryRequest);
      }
      if (symbolCategoryListByInstrumentTypeRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolCategoryListByInstrumentTypeRequest);
      }
      if (symbolListRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolListRequest);
      }
      if (symbolRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolRequest);
      }
      if (contractMetadataRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContractMetadataRequest);
      }
      if (algoStrategyDefinitionRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AlgoStrategyDefinitionRequest);
      }
      if (contributorMetadataRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContributorMetadataRequest);
      }
      if (apiLimitRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ApiLimitRequest);
      }
      if (brokerageTradingFeatureEntitlementRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BrokerageTradingFeatureEntitlementRequest);
      }
      if (orderStatusRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OrderStatusRequest);
      }
      if (productSearchRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProductSearchRequest);
      }
      if (marketStateMetadataRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MarketStateMetadataRequest);
      }
      if (instrumentDefinitionRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InstrumentDefinitionRequest);
      }
      if (exchangeMetadataRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExchangeMetadataRequest);
      }
      if (instrumentGroupBySecuritiesRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InstrumentGroupBySecuritiesRequest);
      }
      if (instrumentGroupByExchangeRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InstrumentGroupByExchangeRequest);
      }
      if (exchangeSecuritiesRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExchangeSecuritiesRequest);
      }
      if (careAutoActivationParametersRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CareAutoActivationParametersRequest);
      }
      if (accountRiskParametersRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AccountRiskParametersRequest);
      }
      if (countryListRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CountryListRequest);
      }
      if (calendarEventListRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CalendarEventListRequest);
      }
      if (calendarEventProviderListRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CalendarEventProviderListRequest);
      }
      if (calendarEventTypeListRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CalendarEventTypeListRequest);
      }
      // Extension and unknown-field sizes are added only when those sets exist, matching the
      // writes at the end of InternalWriteTo.
      if (_extensions != null) {
        size += _extensions.CalculateSize();
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // For a message with only Id = 5 set, the total is 1 + 1 = 2, matching the two bytes 8 and
      // 5.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(InformationRequest other) {
      // Merging from null is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // Only scalars present in the source are copied, so an unset Id in other keeps this Id. A
      // source Subscribe explicitly false does overwrite a true here.
      if (other.HasId) {
        Id = other.Id;
      }
      if (other.HasSubscribe) {
        Subscribe = other.Subscribe;
      }
      // Nested requests are merged field by field, not replaced. An empty instance is created only
      // when this message has none, so this message never holds a reference to other's instance.
      if (other.accountsRequest_ != null) {
        if (accountsRequest_ == null) {
          AccountsRequest = new global::TradingAccount2.AccountsRequest();
        }
        // The nested message's own MergeFrom decides how its inner fields combine, recursively.
        AccountsRequest.MergeFrom(other.AccountsRequest);
      }
      if (other.symbolResolutionRequest_ != null) {
        if (symbolResolutionRequest_ == null) {
          SymbolResolutionRequest = new global::Metadata2.SymbolResolutionRequest();
        }
        SymbolResolutionRequest.MergeFrom(other.SymbolResolutionRequest);
      }
      if (other.lastStatementBalancesRequest_ != null) {
        if (lastStatementBalancesRequest_ == null) {
          LastStatementBalancesRequest = new global::TradingAccount2.LastStatementBalancesRequest();
        }
        LastStatementBalancesRequest.MergeFrom(other.LastStatementBalancesRequest);
      }
      if (other.currencyRatesRequest_ != null) {
        if (currencyRatesRequest_ == null) {
          CurrencyRatesRequest = new global::TradingAccount2.CurrencyRatesRequest();
        }
        CurrencyRatesRequest.MergeFrom(other.CurrencyRatesRequest);
      }
      if (other.currencyRateSourcesRequest_ != null) {
        if (currencyRateSourcesRequest_ == null) {
          CurrencyRateSourcesRequest = new global::TradingAccount2.CurrencyRateSourcesRequest();
        }
        CurrencyRateSourcesRequest.MergeFrom(other.CurrencyRateSourcesRequest);
      }
      if (other.sessionInformationRequest_ != null) {
        if (sessionInformationRequest_ == null) {
          SessionInformationRequest = new global::TradingSession2.SessionInformationRequest();
        }
        SessionInformationRequest.MergeFrom(other.SessionInformationRequest);
      }
      if (other.historicalOrdersRequest_ != null) {
        if (historicalOrdersRequest_ == null) {
          HistoricalOrdersRequest = new global::TradeRouting2.HistoricalOrdersRequest();
        }
        HistoricalOrdersRequest.MergeFrom(other.HistoricalOrdersRequest);
      }
      if (other.optionMaturityListRequest_ != null) {
        if (optionMaturityListRequest_ == null) {
          OptionMaturityListRequest = new global::Metadata2.OptionMaturityListRequest();
        }
        OptionMaturityListRequest.MergeFrom(other.OptionMaturityListRequest);
      }
      if (other.instrumentGroupRequest_ != null) {
        if (instrumentGroupRequest_ == null) {
          InstrumentGroupRequest = new global::Metadata2.InstrumentGroupRequest();
        }
        InstrumentGroupRequest.MergeFrom(other.InstrumentGroupRequest);
      }
      if (other.atTheMoneyStrikeRequest_ != null) {
        if (atTheMoneyStrikeRequest_ == null) {
          AtTheMoneyStrikeRequest = new global::MarketData2.AtTheMoneyStrikeRequest();
        }
        AtTheMoneyStrikeRequest.MergeFrom(other.AtTheMoneyStrikeRequest);
      }
      if (other.strategyDefinitionRequest_ != null) {
        if (strategyDefinitionRequest_ == null) {
          StrategyDefinitionRequest = new global::Strategy2.StrategyDefinitionRequest();
        }
        StrategyDefinitionRequest.MergeFrom(other.StrategyDefinitionRequest);
      }
      if (other.sessionTimerangeRequest_ != null) {
        if (sessionTimerangeRequest_ == null) {
          SessionTimerangeRequest = new global::TradingSession2.SessionTimeRangeRequest();
        }
        SessionTimerangeRequest.MergeFrom(other.SessionTimerangeRequest);
      }
      if (other.tradingDayTimerangeRequest_ != null) {
        if (tradingDayTimerangeRequest_ == null) {
          TradingDayTimerangeRequest = new global::TradingSession2.TradingDayTimeRangeRequest();
        }
        TradingDayTimerangeRequest.MergeFrom(other.TradingDayTimerangeRequest);
      }
      if (other.orderEntitlementRequest_ != null) {
        if (orderEntitlementRequest_ == null) {
          OrderEntitlementRequest = new global::Order2.OrderEntitlementRequest();
        }
        OrderEntitlementRequest.MergeFrom(other.OrderEntitlementRequest);
      }
      if (other.symbolCategoryListRequest_ != null) {
        if (symbolCategoryListRequest_ == null) {
          SymbolCategoryListRequest = new global::SymbolBrowsing2.SymbolCategoryListRequest();
        }
        SymbolCategoryListRequest.MergeFrom(other.SymbolCategoryListRequest);
      }
      if (other.symbolCategoryRequest_ != null) {
        if (symbolCategoryRequest_ == null) {
          SymbolCategoryRequest = new global::SymbolBrowsing2.SymbolCategoryRequest();
        }
        SymbolCategoryRequest.MergeFrom(other.SymbolCategoryRequest);
      }
      if (other.symbolCategoryListByInstrumentTypeRequest_ != null) {
        if (symbolCategoryListByInstrumentTypeRequest_ == null) {
          SymbolCategoryListByInstrumentTypeRequest = new global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeRequest();
        }
        SymbolCategoryListByInstrumentTypeRequest.MergeFrom(other.SymbolCategoryListByInstrumentTypeRequest);
      }
      if (other.symbolListRequest_ != null) {
        if (symbolListRequest_ == null) {
          SymbolListRequest = new global::SymbolBrowsing2.SymbolListRequest();
        }
        SymbolListRequest.MergeFrom(other.SymbolListRequest);
      }
      if (other.symbolRequest_ != null) {
        if (symbolRequest_ == null) {
          SymbolRequest = new global::SymbolBrowsing2.SymbolRequest();
        }
        SymbolRequest.MergeFrom(other.SymbolRequest);
      }
      if (other.contractMetadataRequest_ != null) {
        if (contractMetadataRequest_ == null) {
          ContractMetadataRequest = new global::Metadata2.ContractMetadataRequest();
        }
        ContractMetadataRequest.MergeFrom(other.ContractMetadataRequest);
      }
      if (other.algoStrategyDefinitionRequest_ != null) {
        if (algoStrategyDefinitionRequest_ == null) {
          AlgoStrategyDefinitionRequest = new global::Strategy2.AlgoStrategyDefinitionRequest();
        }
        AlgoStrategyDefinitionRequest.MergeFrom(other.AlgoStrategyDefinitionRequest);
      }
      if (other.contributorMetadataRequest_ != null) {
        if (contributorMetadataRequest_ == null) {
          ContributorMetadataRequest = new global::Metadata2.ContributorMetadataRequest();
        }
        ContributorMetadataRequest.MergeFrom(other.ContributorMetadataRequest);
      }
      if (other.apiLimitRequest_ != null) {
        if (apiLimitRequest_ == null) {
          ApiLimitRequest = new global::ApiLimit2.ApiLimitRequest();
        }
        ApiLimitRequest.MergeFrom(other.ApiLimitRequest);
      }
      if (other.brokerageTradingFeatureEntitlementRequest_ != null) {
        if (brokerageTradingFeatureEntitlementRequest_ == null) {
          BrokerageTradingFeatureEntitlementRequest = new global::TradeRouting2.BrokerageTradingFeatureEntitlementRequest();
        }
        BrokerageTradingFeatureEntitlementRequest.MergeFrom(other.BrokerageTradingFeatureEntitlementRequest);
      }
      if (other.orderStatusRequest_ != null) {
        if (orderStatusRequest_ == null) {
          OrderStatusRequest = new global::Order2.OrderStatusRequest();
        }
        OrderStatusRequest.MergeFrom(other.OrderStatusRequest);
      }
      if (other.productSearchRequest_ != null) {
        if (productSearchRequest_ == null) {
          ProductSearchRequest = new global::SymbolBrowsing2.ProductSearchRequest();
        }
        ProductSearchRequest.MergeFrom(other.ProductSearchRequest);
      }
      if (other.marketStateMetadataRequest_ != null) {
        if (marketStateMetadataRequest_ == null) {
          MarketStateMetadataRequest = new global::Metadata2.MarketStateMetadataRequest();
        }
        MarketStateMetadataRequest.MergeFrom(other.MarketStateMetadataRequest);
      }
      if (other.instrumentDefinitionRequest_ != null) {
        if (instrumentDefinitionRequest_ == null) {
          InstrumentDefinitionRequest = new global::InstrumentDefinition2.InstrumentDefinitionRequest();
        }
        InstrumentDefinitionRequest.MergeFrom(other.InstrumentDefinitionRequest);
      }
      if (other.exchangeMetadataRequest_ != null) {
        if (exchangeMetadataRequest_ == null) {
          ExchangeMetadataRequest = new global::Metadata2.ExchangeMetadataRequest();
        }
        ExchangeMetadataRequest.MergeFrom(other.ExchangeMetadataRequest);
      }
      if (other.instrumentGroupBySecuritiesRequest_ != null) {
        if (instrumentGroupBySecuritiesRequest_ == null) {
          InstrumentGroupBySecuritiesRequest = new global::Metadata2.InstrumentGroupBySecuritiesRequest();
        }
        InstrumentGroupBySecuritiesRequest.MergeFrom(other.InstrumentGroupBySecuritiesRequest);
      }
      if (other.instrumentGroupByExchangeRequest_ != null) {
        if (instrumentGroupByExchangeRequest_ == null) {
          InstrumentGroupByExchangeRequest = new global::Metadata2.InstrumentGroupByExchangeRequest();
        }
        InstrumentGroupByExchangeRequest.MergeFrom(other.InstrumentGroupByExchangeRequest);
      }
      if (other.exchangeSecuritiesRequest_ != null) {
        if (exchangeSecuritiesRequest_ == null) {
          ExchangeSecuritiesRequest = new global::Metadata2.ExchangeSecuritiesRequest();
        }
        ExchangeSecuritiesRequest.MergeFrom(other.ExchangeSecuritiesRequest);
      }
      if (other.careAutoActivationParametersRequest_ != null) {
        if (careAutoActivationParametersRequest_ == null) {
          CareAutoActivationParametersRequest = new global::TradeRouting2.CareAutoActivationParametersRequest();
        }
        CareAutoActivationParametersRequest.MergeFrom(other.CareAutoActivationParametersRequest);
      }
      if (other.accountRiskParametersRequest_ != null) {
        if (accountRiskParametersRequest_ == null) {
          AccountRiskParametersRequest = new global::TradeRouting2.AccountRiskParametersRequest();
        }
        AccountRiskParametersRequest.MergeFrom(other.AccountRiskParametersRequest);
      }
      if (other.countryListRequest_ != null) {
        if (countryListRequest_ == null) {
          CountryListRequest = new global::Metadata2.CountryListRequest();
        }
        CountryListRequest.MergeFrom(other.CountryListRequest);
      }
      if (other.calendarEventListRequest_ != null) {
        if (calendarEventListRequest_ == null) {
          CalendarEventListRequest = new global::EconomicCalendar2.CalendarEventListRequest();
        }
        CalendarEventListRequest.MergeFrom(other.CalendarEventListRequest);
      }
      if (other.calendarEventProviderListRequest_ != null) {
        if (calendarEventProviderListRequest_ == null) {
          CalendarEventProviderListRequest = new global::EconomicCalendar2.CalendarEventProviderListRequest();
        }
        CalendarEventProviderListRequest.MergeFrom(other.CalendarEventProviderListRequest);
      }
      if (other.calendarEventTypeListRequest_ != null) {
        if (calendarEventTypeListRequest_ == null) {
          CalendarEventTypeListRequest = new global::EconomicCalendar2.CalendarEventTypeListRequest();
        }
        CalendarEventTypeListRequest.MergeFrom(other.CalendarEventTypeListRequest);
      }
      // The ref parameter lets the helper create this message's extension set when it is still
      // null and other has extensions.
      pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
      // The helper returns the resulting set, which is assigned back because this field may start
      // out null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library drives parsing through the IBufferMessage path into InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A group end tag, wire type
      // 4, returns early instead.
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        // Each case compares the whole decoded tag, field number and wire type together, so a
        // known number arriving with a different wire type falls to the default branch.
        switch(tag) {
          default:
            // Unmatched tags are offered to registered extensions first and go into the unknown
            // field set only when no extension claims them.
            if (!pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input)) {
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
            break;
          case 8: {
            // When the same scalar appears more than once, each read overwrites the last, so the
            // final value wins, and the setter marks it present.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Subscribe = input.ReadBool();
            break;
          }
          // When a nested field arrives more than once, the later occurrence is merged into the
          // instance created by the first rather than replacing it.
          case 26: {
            if (accountsRequest_ == null) {
              AccountsRequest = new global::TradingAccount2.AccountsRequest();
            }
            input.ReadMessage(AccountsRequest);
            break;
          }
          case 34: {
            if (symbolResolutionRequest_ == null) {
              SymbolResolutionRequest = new global::Metadata2.SymbolResolutionRequest();
            }
            input.ReadMessage(SymbolResolutionRequest);
            break;
          }
          case 42: {
            if (lastStatementBalancesRequest_ == null) {
              LastStatementBalancesRequest = new global::TradingAccount2.LastStatementBalancesRequest();
            }
            input.ReadMessage(LastStatementBalancesRequest);
            break;
          }
          case 50: {
            if (currencyRatesRequest_ == null) {
              CurrencyRatesRequest = new global::TradingAccount2.CurrencyRatesRequest();
            }
            input.ReadMessage(CurrencyRatesRequest);
            break;
          }
          case 58: {
            if (sessionInformationRequest_ == null) {
              SessionInformationRequest = new global::TradingSession2.SessionInformationRequest();
            }
            input.ReadMessage(SessionInformationRequest);
            break;
          }
          case 106: {
            if (historicalOrdersRequest_ == null) {
              HistoricalOrdersRequest = new global::TradeRouting2.HistoricalOrdersRequest();
            }
            input.ReadMessage(HistoricalOrdersRequest);
            break;
          }
          case 114: {
            if (optionMaturityListRequest_ == null) {
              OptionMaturityListRequest = new global::Metadata2.OptionMaturityListRequest();
            }
            input.ReadMessage(OptionMaturityListRequest);
            break;
          }
          case 122: {
            if (instrumentGroupRequest_ == null) {
              InstrumentGroupRequest = new global::Metadata2.InstrumentGroupRequest();
            }
            input.ReadMessage(InstrumentGroupRequest);
            break;
          }
          // Case 130 is field 16. The two bytes 130, 1 decode as 2 + (1 << 7) = 130.
          case 130: {
            if (atTheMoneyStrikeRequest_ == null) {
              AtTheMoneyStrikeRequest = new global::MarketData2.AtTheMoneyStrikeRequest();
            }
            input.ReadMessage(AtTheMoneyStrikeRequest);
            break;
          }
          case 138: {
            if (strategyDefinitionRequest_ == null) {
              StrategyDefinitionRequest = new global::Strategy2.StrategyDefinitionRequest();
            }
            input.ReadMessage(StrategyDefinitionRequest);
            break;
          }
          case 146: {
            if (sessionTimerangeRequest_ == null) {
              SessionTimerangeRequest = new global::TradingSession2.SessionTimeRangeRequest();
            }
            input.ReadMessage(SessionTimerangeRequest);
            break;
          }
          case 154: {
            if (tradingDayTimerangeRequest_ == null) {
              TradingDayTimerangeRequest = new global::TradingSession2.TradingDayTimeRangeRequest();
            }
            input.ReadMessage(TradingDayTimerangeRequest);
            break;
          }
          case 162: {
            if (orderEntitlementRequest_ == null) {
              OrderEntitlementRequest = new global::Order2.OrderEntitlementRequest();
            }
            input.ReadMessage(OrderEntitlementRequest);
            break;
          }
          case 170: {
            if (symbolCategoryListRequest_ == null) {
              SymbolCategoryListRequest = new global::SymbolBrowsing2.SymbolCategoryListRequest();
            }
            input.ReadMessage(SymbolCategoryListRequest);
            break;
          }
          case 178: {
            if (symbolListRequest_ == null) {
              SymbolListRequest = new global::SymbolBrowsing2.SymbolListRequest();
            }
            input.ReadMessage(SymbolListRequest);
            break;
          }
          case 186: {
            if (symbolRequest_ == null) {
              SymbolRequest = new global::SymbolBrowsing2.SymbolRequest();
            }
            input.ReadMessage(SymbolRequest);
            break;
          }
          case 202: {
            if (contractMetadataRequest_ == null) {
              ContractMetadataRequest = new global::Metadata2.ContractMetadataRequest();
            }
            input.ReadMessage(ContractMetadataRequest);
            break;
          }
          case 210: {
            if (algoStrategyDefinitionRequest_ == null) {
              AlgoStrategyDefinitionRequest = new global::Strategy2.AlgoStrategyDefinitionRequest();
            }
            input.ReadMessage(AlgoStrategyDefinitionRequest);
            break;
          }
          case 218: {
            if (symbolCategoryRequest_ == null) {
              SymbolCategoryRequest = new global::SymbolBrowsing2.SymbolCategoryRequest();
            }
            input.ReadMessage(SymbolCategoryRequest);
            break;
          }
          case 226: {
            if (contributorMetadataRequest_ == null) {
              ContributorMetadataRequest = new global::Metadata2.ContributorMetadataRequest();
            }
            input.ReadMessage(ContributorMetadataRequest);
            break;
          }
          case 234: {
            if (apiLimitRequest_ == null) {
              ApiLimitRequest = new global::ApiLimit2.ApiLimitRequest();
            }
            input.ReadMessage(ApiLimitRequest);
            break;
          }
          case 242: {
            if (brokerageTradingFeatureEntitlementRequest_ == null) {
              BrokerageTradingFeatureEntitlementRequest = new global::TradeRouting2.BrokerageTradingFeatureEntitlementRequest();
            }
            input.ReadMessage(BrokerageTradingFeatureEntitlementRequest);
            break;
          }
          case 250: {
            if (orderStatusRequest_ == null) {
              OrderStatusRequest = new global::Order2.OrderStatusRequest();
            }
            input.ReadMessage(OrderStatusRequest);
            break;
          }
          // 258 is field 32, read from the bytes 130, 2.
          case 258: {
            if (productSearchRequest_ == null) {
              ProductSearchRequest = new global::SymbolBrowsing2.ProductSearchRequest();
            }
            input.ReadMessage(ProductSearchRequest);
            break;
          }
          case 266: {
            if (symbolCategoryListByInstrumentTypeRequest_ == null) {
              SymbolCategoryListByInstrumentTypeRequest = new global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeRequest();
            }
            input.ReadMessage(SymbolCategoryListByInstrumentTypeRequest);
            break;
          }
          case 274: {
            if (marketStateMetadataRequest_ == null) {
              MarketStateMetadataRequest = new global::Metadata2.MarketStateMetadataRequest();
            }
            input.ReadMessage(MarketStateMetadataRequest);
            break;
          }
          case 282: {
            if (instrumentDefinitionRequest_ == null) {
              InstrumentDefinitionRequest = new global::InstrumentDefinition2.InstrumentDefinitionRequest();
            }
            input.ReadMessage(InstrumentDefinitionRequest);
            break;
          }
          case 290: {
            if (exchangeMetadataRequest_ == null) {
              ExchangeMetadataRequest = new global::Metadata2.ExchangeMetadataRequest();
            }
            input.ReadMessage(ExchangeMetadataRequest);
            break;
          }
          case 298: {
            if (instrumentGroupBySecuritiesRequest_ == null) {
              InstrumentGroupBySecuritiesRequest = new global::Metadata2.InstrumentGroupBySecuritiesRequest();
            }
            input.ReadMessage(InstrumentGroupBySecuritiesRequest);
            break;
          }
          case 306: {
            if (instrumentGroupByExchangeRequest_ == null) {
              InstrumentGroupByExchangeRequest = new global::Metadata2.InstrumentGroupByExchangeRequest();
            }
            input.ReadMessage(InstrumentGroupByExchangeRequest);
            break;
          }
          case 314: {
            if (exchangeSecuritiesRequest_ == null) {
              ExchangeSecuritiesRequest = new global::Metadata2.ExchangeSecuritiesRequest();
            }
            input.ReadMessage(ExchangeSecuritiesRequest);
            break;
          }
          case 322: {
            if (careAutoActivationParametersRequest_ == null) {
              CareAutoActivationParametersRequest = new global::TradeRouting2.CareAutoActivationParametersRequest();
            }
            input.ReadMessage(CareAutoActivationParametersRequest);
            break;
          }
          // 330 is field 41, the currency rate sources request, which is matched here even though
          // it is declared earlier.
          case 330: {
            if (currencyRateSourcesRequest_ == null) {
              CurrencyRateSourcesRequest = new global::TradingAccount2.CurrencyRateSourcesRequest();
            }
            input.ReadMessage(CurrencyRateSourcesRequest);
            break;
          }
          case 338: {
            if (accountRiskParametersRequest_ == null) {
              AccountRiskParametersRequest = new global::TradeRouting2.AccountRiskParametersRequest();
            }
            input.ReadMessage(AccountRiskParametersRequest);
            break;
          }
          case 346: {
            if (countryListRequest_ == null) {
              CountryListRequest = new global::Metadata2.CountryListRequest();
            }
            input.ReadMessage(CountryListRequest);
            break;
          }
          case 354: {
            if (calendarEventListRequest_ == null) {
              CalendarEventListRequest = new global::EconomicCalendar2.CalendarEventListRequest();
            }
            input.ReadMessage(CalendarEventListRequest);
            break;
          }
          case 362: {
            if (calendarEventProviderListRequest_ == null) {
              CalendarEventProviderListRequest = new global::EconomicCalendar2.CalendarEventProviderListRequest();
            }
            input.ReadMessage(CalendarEventProviderListRequest);
            break;
          }
          // 370 is field 46, the highest field number handled here. Higher numbers reach the
          // default branch.
          case 370: {
            if (calendarEventTypeListRequest_ == null) {
              CalendarEventTypeListRequest = new global::EconomicCalendar2.CalendarEventTypeListRequest();
            }
            input.ReadMessage(CalendarEventTypeListRequest);
            break;
          }
        }
      }
    }

    #region Extensions
    /// <summary>
    /// Looks up a single-valued extension in _extensions, passed by ref so the helper can work
    /// while the set is still null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TValue GetExtension<TValue>(pb::Extension<global::WebAPI2.InformationRequest, TValue> extension) {
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    /// <summary>
    /// Repeated-extension counterpart of the lookup above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<global::WebAPI2.InformationRequest, TValue> extension) {
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    /// <summary>
    /// Unlike GetExtension, this creates the storage when it is missing, so the returned list can
    /// be added to directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<global::WebAPI2.InformationRequest, TValue> extension) {
      return pb::ExtensionSet.GetOrInitialize(ref _extensions, extension);
    }
    /// <summary>
    /// Stores the value by ref, which lets the helper create _extensions on first use.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void SetExtension<TValue>(pb::Extension<global::WebAPI2.InformationRequest, TValue> extension, TValue value) {
      pb::ExtensionSet.Set(ref _extensions, extension, value);
    }
    /// <summary>
    /// Reports whether a single-valued extension is present, without creating the set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasExtension<TValue>(pb::Extension<global::WebAPI2.InformationRequest, TValue> extension) {
      return pb::ExtensionSet.Has(ref _extensions, extension);
    }
    /// <summary>
    /// Removes a single-valued extension. The ref parameter lets the helper update the field in
    /// place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExtension<TValue>(pb::Extension<global::WebAPI2.InformationRequest, TValue> extension) {
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
    /// <summary>
    /// Repeated-extension version of ClearExtension.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExtension<TValue>(pb::RepeatedExtension<global::WebAPI2.InformationRequest, TValue> extension) {
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
    #endregion

    /// <summary>
    /// Null until an extension is set, merged or parsed. Every use above checks for null or passes
    /// it by ref to a helper.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    private pb::ExtensionSet<global::WebAPI2.InformationRequest> _extensions;

    /// <summary>
    /// Read-only view of the extension set that returns the field as is, including null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    private pb::ExtensionSet<global::WebAPI2.InformationRequest> _Extensions {
      get { return _extensions; }
    }

  }

}

#endregion Designer generated code
