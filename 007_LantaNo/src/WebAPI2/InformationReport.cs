/*
 * Carries one reply or subscription update as a protobuf message: a request id, a completeness
 * flag, a numeric status code, optional text, and 38 optional sub-report fields from other
 * namespaces, any number of which may be set together. Presence is tracked three ways: bits in
 * _hasBits0 for the id, flag and status code, null for the text and each sub-report, and lazily
 * created sets for extensions and unrecognized fields. Reading enters through
 * MergeFrom(CodedInputStream) and InternalMergeFrom, which dispatch on wire tags. Writing goes
 * through WriteTo and InternalWriteTo in field-number order, and CalculateSize must count the same
 * bytes. Copy, merge, equality and hashing each walk the same field list.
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
  /// Message containing a report with information for a request or subscription.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class InformationReport : pb::IExtendableMessage<InformationReport>, pb::IBufferMessage {
    /// <summary>
    /// One parser shared by every caller. Its factory lambda builds a fresh empty InformationReport
    /// for each parse, so parsed results never share state through this static field. It is exposed
    /// through the Parser property, for calls such as Parser.ParseFrom(bytes).
    /// </summary>
    private static readonly pb::MessageParser<InformationReport> _parser = new pb::MessageParser<InformationReport>(() => new InformationReport());
    /// <summary>
    /// Holds wire fields whose tags match neither a declared field nor a known extension. It stays
    /// null until the first such field arrives. It is written back out by InternalWriteTo and
    /// counted in Equals, GetHashCode, CalculateSize and MergeFrom, so an unrecognized field
    /// survives a parse-and-write round trip unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Holds extension values keyed by extension definition, and stays null until an extension is
    /// set, merged or parsed. The static ExtensionSet helpers take it by ref so they can create or
    /// replace the set in place. This is why the field is not readonly and why callers below pass
    /// ref _extensions.
    /// </summary>
    private pb::ExtensionSet<global::WebAPI2.InformationReport> _extensions;
    /// <summary>
    /// Returns the same set reference as _extensions, including null when no extension has been
    /// stored yet.
    /// </summary>
    private pb::ExtensionSet<global::WebAPI2.InformationReport> _Extensions {
      get { return _extensions; }
    }
    /// <summary>
    /// Presence mask for the three scalar fields: bit 1 is Id, bit 2 is IsReportComplete and bit 4
    /// is StatusCode. A getter returns the stored value only while its bit is on, so a backing
    /// field can keep a stale value after a Clear call without it ever being seen. For example, Id
    /// = 9 followed by ClearId leaves id_ at 9, but Id then reads 0 and HasId is false.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<InformationReport> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's schema by position: entry 3, the fourth message type in the
    /// file-level descriptor held by Webapi2Reflection. The index must stay in step with the order
    /// of messages in that descriptor. Reflection-based code and the JSON formatting behind
    /// ToString rely on this descriptor to find field names and numbers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::WebAPI2.Webapi2Reflection.Descriptor.MessageTypes[3]; }
    }

    /// <summary>
    /// Satisfies IMessage.Descriptor by returning the same static descriptor, so code that holds
    /// this report only as an IMessage reaches the same schema as code that uses the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the InformationReport message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Named status values. The StatusCode property stores a plain uint, so compare values by
      /// casting; for example, (uint)Types.StatusCode.NotFound is 104. Numbers 5 to 100 and 103
      /// have no name here, so a received value can fall outside this enum, and a cast back to the
      /// enum then yields an unnamed value rather than an error.
      /// </summary>
      public enum StatusCode {
        [pbr::OriginalName("STATUS_CODE_SUCCESS")] Success = 0,
        [pbr::OriginalName("STATUS_CODE_SUBSCRIBED")] Subscribed = 1,
        [pbr::OriginalName("STATUS_CODE_DROPPED")] Dropped = 2,
        [pbr::OriginalName("STATUS_CODE_UPDATE")] Update = 3,
        [pbr::OriginalName("STATUS_CODE_DISCONNECTED")] Disconnected = 4,
        /// <summary>
        /// Error 100s
        /// </summary>
        [pbr::OriginalName("STATUS_CODE_FAILURE")] Failure = 101,
        [pbr::OriginalName("STATUS_CODE_INVALID_PARAMS")] InvalidParams = 102,
        [pbr::OriginalName("STATUS_CODE_NOT_FOUND")] NotFound = 104,
        [pbr::OriginalName("STATUS_CODE_REQUEST_RATE_LIMIT_VIOLATION")] RequestRateLimitViolation = 105,
        [pbr::OriginalName("STATUS_CODE_SUBSCRIPTION_LIMIT_VIOLATION")] SubscriptionLimitViolation = 106,
        [pbr::OriginalName("STATUS_CODE_ACTIVE_REQUESTS_LIMIT_VIOLATION")] ActiveRequestsLimitViolation = 107,
        [pbr::OriginalName("STATUS_CODE_TOO_LARGE_RESPONSE")] TooLargeResponse = 108,
      }

    }
    #endregion

    #region Constructors
    /// <summary>
    /// Creates an empty report. Every scalar reads as its default, every sub-report is null, and no
    /// extension or unknown-field set exists until one is needed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationReport() {
      // Runs the partial hook. The copy constructor chains here through this(), so the hook also
      // runs before any field is copied.
      OnConstruction();
    }

    /// <summary>
    /// Partial hook that has no body in this part of the class. Under C# rules, if no other part
    /// supplies a body, this declaration and every call to it are removed.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Builds an independent copy of other. Scalars and the presence mask copy by value, and the
    /// text string is shared, which is harmless because strings are immutable. Each non-null
    /// sub-report, the unknown fields and the extensions are cloned, so later edits to either
    /// message do not reach the other. A null other throws NullReferenceException at the first
    /// field read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationReport(InformationReport other) : this() {
      // The mask is copied together with the raw values. Without it every scalar getter on the
      // copy would fall back to its default; for example, a copied Id of 42 would read as 0 and
      // would not be written to the wire.
      _hasBits0 = other._hasBits0;
      id_ = other.id_;
      isReportComplete_ = other.isReportComplete_;
      statusCode_ = other.statusCode_;
      textMessage_ = other.textMessage_;
      // Each sub-report is deep-cloned. Copying the reference instead would let a change to the
      // copy's AccountsReport alter the source too. A null stays null, so the field remains absent
      // in the copy.
      accountsReport_ = other.accountsReport_ != null ? other.accountsReport_.Clone() : null;
      symbolResolutionReport_ = other.symbolResolutionReport_ != null ? other.symbolResolutionReport_.Clone() : null;
      lastStatementBalancesReport_ = other.lastStatementBalancesReport_ != null ? other.lastStatementBalancesReport_.Clone() : null;
      currencyRatesReport_ = other.currencyRatesReport_ != null ? other.currencyRatesReport_.Clone() : null;
      currencyRateSourcesReport_ = other.currencyRateSourcesReport_ != null ? other.currencyRateSourcesReport_.Clone() : null;
      sessionInformationReport_ = other.sessionInformationReport_ != null ? other.sessionInformationReport_.Clone() : null;
      historicalOrdersReport_ = other.historicalOrdersReport_ != null ? other.historicalOrdersReport_.Clone() : null;
      optionMaturityListReport_ = other.optionMaturityListReport_ != null ? other.optionMaturityListReport_.Clone() : null;
      instrumentGroupReport_ = other.instrumentGroupReport_ != null ? other.instrumentGroupReport_.Clone() : null;
      atTheMoneyStrikeReport_ = other.atTheMoneyStrikeReport_ != null ? other.atTheMoneyStrikeReport_.Clone() : null;
      strategyDefinitionReport_ = other.strategyDefinitionReport_ != null ? other.strategyDefinitionReport_.Clone() : null;
      sessionTimerangeReport_ = other.sessionTimerangeReport_ != null ? other.sessionTimerangeReport_.Clone() : null;
      tradingDayTimerangeReport_ = other.tradingDayTimerangeReport_ != null ? other.tradingDayTimerangeReport_.Clone() : null;
      orderEntitlementReport_ = other.orderEntitlementReport_ != null ? other.orderEntitlementReport_.Clone() : null;
      symbolCategoryListReport_ = other.symbolCategoryListReport_ != null ? other.symbolCategoryListReport_.Clone() : null;
      symbolCategoryReport_ = other.symbolCategoryReport_ != null ? other.symbolCategoryReport_.Clone() : null;
      symbolCategoryListByInstrumentTypeReport_ = other.symbolCategoryListByInstrumentTypeReport_ != null ? other.symbolCategoryListByInstrumentTypeReport_.Clone() : null;
      symbolListReport_ = other.symbolListReport_ != null ? other.symbolListReport_.Clone() : null;
      symbolReport_ = other.symbolReport_ != null ? other.symbolReport_.Clone() : null;
      contractMetadataReport_ = other.contractMetadataReport_ != null ? other.contractMetadataReport_.Clone() : null;
      algoStrategyDefinitionReport_ = other.algoStrategyDefinitionReport_ != null ? other.algoStrategyDefinitionReport_.Clone() : null;
      contributorMetadataReport_ = other.contributorMetadataReport_ != null ? other.contributorMetadataReport_.Clone() : null;
      apiLimitReport_ = other.apiLimitReport_ != null ? other.apiLimitReport_.Clone() : null;
      brokerageTradingFeatureEntitlementReport_ = other.brokerageTradingFeatureEntitlementReport_ != null ? other.brokerageTradingFeatureEntitlementReport_.Clone() : null;
      orderStatusReport_ = other.orderStatusReport_ != null ? other.orderStatusReport_.Clone() : null;
      productSearchReport_ = other.productSearchReport_ != null ? other.productSearchReport_.Clone() : null;
      marketStateMetadataReport_ = other.marketStateMetadataReport_ != null ? other.marketStateMetadataReport_.Clone() : null;
      instrumentDefinitionReport_ = other.instrumentDefinitionReport_ != null ? other.instrumentDefinitionReport_.Clone() : null;
      exchangeMetadataReport_ = other.exchangeMetadataReport_ != null ? other.exchangeMetadataReport_.Clone() : null;
      instrumentGroupBySecuritiesReport_ = other.instrumentGroupBySecuritiesReport_ != null ? other.instrumentGroupBySecuritiesReport_.Clone() : null;
      instrumentGroupByExchangeReport_ = other.instrumentGroupByExchangeReport_ != null ? other.instrumentGroupByExchangeReport_.Clone() : null;
      exchangeSecuritiesReport_ = other.exchangeSecuritiesReport_ != null ? other.exchangeSecuritiesReport_.Clone() : null;
      careAutoActivationParametersReport_ = other.careAutoActivationParametersReport_ != null ? other.careAutoActivationParametersReport_.Clone() : null;
      accountRiskParametersReport_ = other.accountRiskParametersReport_ != null ? other.accountRiskParametersReport_.Clone() : null;
      countryListReport_ = other.countryListReport_ != null ? other.countryListReport_.Clone() : null;
      calendarEventListReport_ = other.calendarEventListReport_ != null ? other.calendarEventListReport_.Clone() : null;
      calendarEventProviderListReport_ = other.calendarEventProviderListReport_ != null ? other.calendarEventProviderListReport_.Clone() : null;
      calendarEventTypeListReport_ = other.calendarEventTypeListReport_ != null ? other.calendarEventTypeListReport_.Clone() : null;
      // Unknown fields and extensions are cloned as sets, so the copy can gain or lose unknown or
      // extension fields without affecting the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      _extensions = pb::ExtensionSet.Clone(other._extensions);
    }

    /// <summary>
    /// Returns a deep copy through the copy constructor; see that constructor for what is shared
    /// and what is cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationReport Clone() {
      return new InformationReport(this);
    }
    #endregion

    #region Properties
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The value that Id reports while bit 1 of _hasBits0 is clear.
    /// </summary>
    private readonly static uint IdDefaultValue = 0;

    private uint id_;
    /// <summary>
    /// Request Id, valid for responses
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      // Reads through the mask, so an unset Id and an Id explicitly set to 0 both read 0. Only
      // HasId tells them apart.
      get { if ((_hasBits0 & 1) != 0) { return id_; } else { return IdDefaultValue; } }
      set {
        // Any assignment, including 0, marks the field present, so it is then written to the wire.
        // For example, Id = 0 costs two bytes: tag 8 and a varint 0.
        _hasBits0 |= 1;
        id_ = value;
      }
    }
    /// <summary>Gets whether the "id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasId {
      // True once Id has been assigned, merged or parsed and not cleared since.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearId() {
      // Turns off only the presence bit. id_ keeps its old value, but it is no longer read,
      // written, hashed or merged.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "is_report_complete" field.</summary>
    public const int IsReportCompleteFieldNumber = 2;
    /// <summary>
    /// An unset completeness flag reads as true, so a report that never carries field 2 is treated
    /// as the last one for its request or subscription. Only an explicit false marks more reports
    /// as coming.
    /// </summary>
    private readonly static bool IsReportCompleteDefaultValue = true;

    private bool isReportComplete_;
    /// <summary>
    /// Is this the last report for a request or subscription
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsReportComplete {
      // Follows the same mask pattern using bit 2. For example, a fresh report reads
      // IsReportComplete as true while HasIsReportComplete is false.
      get { if ((_hasBits0 & 2) != 0) { return isReportComplete_; } else { return IsReportCompleteDefaultValue; } }
      set {
        _hasBits0 |= 2;
        isReportComplete_ = value;
      }
    }
    /// <summary>Gets whether the "is_report_complete" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsReportComplete {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "is_report_complete" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsReportComplete() {
      // Clears bit 2 only, so IsReportComplete reads true again regardless of what was stored.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "status_code" field.</summary>
    public const int StatusCodeFieldNumber = 3;
    /// <summary>
    /// An unset status reads as 0, the same number as Types.StatusCode.Success. HasStatusCode is
    /// therefore the only way to tell a missing status from an explicit success.
    /// </summary>
    private readonly static uint StatusCodeDefaultValue = 0;

    private uint statusCode_;
    /// <summary>
    /// Response status code
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint StatusCode {
      // Bit 4 of _hasBits0 gates the read, and assigning sets that bit. For example, StatusCode =
      // 101 makes HasStatusCode true and writes tag 24 followed by the one-byte varint 101.
      get { if ((_hasBits0 & 4) != 0) { return statusCode_; } else { return StatusCodeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        statusCode_ = value;
      }
    }
    /// <summary>Gets whether the "status_code" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStatusCode {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "status_code" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStatusCode() {
      // Clears bit 4 only; statusCode_ keeps its value but is ignored from then on.
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "text_message" field.</summary>
    public const int TextMessageFieldNumber = 4;
    /// <summary>
    /// Returned while textMessage_ is null, so TextMessage never yields null to callers.
    /// </summary>
    private readonly static string TextMessageDefaultValue = "";

    /// <summary>
    /// Null means absent. Unlike the scalars, this field needs no mask bit to track presence.
    /// </summary>
    private string textMessage_;
    /// <summary>
    /// Response text
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TextMessage {
      get { return textMessage_ ?? TextMessageDefaultValue; }
      set {
        // Rejects null with ArgumentNullException, so ClearTextMessage is the only way back to
        // absent. Assigning an empty string marks the field present: HasTextMessage becomes true
        // and two bytes are written, tag 34 and length 0.
        textMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "text_message" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTextMessage {
      // Presence is a null test on the backing field, not a length test, so an explicitly empty
      // text counts as present.
      get { return textMessage_ != null; }
    }
    /// <summary>Clears the value of the "text_message" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTextMessage() {
      // Resets the field to null. TextMessage then reads as the empty default and nothing is
      // written for field 4.
      textMessage_ = null;
    }

    /// <summary>Field number for the "accounts_report" field.</summary>
    public const int AccountsReportFieldNumber = 5;
    /// <summary>
    /// Every sub-report field follows one pattern. Null means absent, and the property setter
    /// stores the given reference as is; assigning null clears the field. There is no Has or Clear
    /// member, so test for null instead. Because the reference is stored and not copied, later
    /// edits made through the caller's variable show up in this report.
    /// </summary>
    private global::TradingAccount2.AccountsReport accountsReport_;
    /// <summary>
    /// Specialized information data fields
    /// Used for ListTradingAccounts.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.AccountsReport AccountsReport {
      get { return accountsReport_; }
      set {
        accountsReport_ = value;
      }
    }

    /// <summary>Field number for the "symbol_resolution_report" field.</summary>
    public const int SymbolResolutionReportFieldNumber = 6;
    private global::Metadata2.SymbolResolutionReport symbolResolutionReport_;
    /// <summary>
    /// Used for ListSymbols.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.SymbolResolutionReport SymbolResolutionReport {
      get { return symbolResolutionReport_; }
      set {
        symbolResolutionReport_ = value;
      }
    }

    /// <summary>Field number for the "last_statement_balances_report" field.</summary>
    public const int LastStatementBalancesReportFieldNumber = 7;
    private global::TradingAccount2.LastStatementBalancesReport lastStatementBalancesReport_;
    /// <summary>
    /// Used for ListLastStatementBalancess.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.LastStatementBalancesReport LastStatementBalancesReport {
      get { return lastStatementBalancesReport_; }
      set {
        lastStatementBalancesReport_ = value;
      }
    }

    /// <summary>Field number for the "currency_rates_report" field.</summary>
    public const int CurrencyRatesReportFieldNumber = 8;
    /// <summary>
    /// Field 8 follows the same pattern. Its currency sibling, CurrencyRateSourcesReport, is
    /// declared next to it but carries field number 43.
    /// </summary>
    private global::TradingAccount2.CurrencyRatesReport currencyRatesReport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.CurrencyRatesReport CurrencyRatesReport {
      get { return currencyRatesReport_; }
      set {
        currencyRatesReport_ = value;
      }
    }

    /// <summary>Field number for the "currency_rate_sources_report" field.</summary>
    public const int CurrencyRateSourcesReportFieldNumber = 43;
    /// <summary>
    /// Field 43 sits beside the other currency report in declaration order, but field numbers
    /// decide the wire layout. InternalWriteTo emits it between fields 42 and 44, and its tag takes
    /// two bytes.
    /// </summary>
    private global::TradingAccount2.CurrencyRateSourcesReport currencyRateSourcesReport_;
    /// <summary>
    /// Used for ListCurrencyRatesSources.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingAccount2.CurrencyRateSourcesReport CurrencyRateSourcesReport {
      get { return currencyRateSourcesReport_; }
      set {
        currencyRateSourcesReport_ = value;
      }
    }

    /// <summary>Field number for the "session_information_report" field.</summary>
    public const int SessionInformationReportFieldNumber = 9;
    private global::TradingSession2.SessionInformationReport sessionInformationReport_;
    /// <summary>
    /// Used for ListSessionInformations.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingSession2.SessionInformationReport SessionInformationReport {
      get { return sessionInformationReport_; }
      set {
        sessionInformationReport_ = value;
      }
    }

    /// <summary>Field number for the "historical_orders_report" field.</summary>
    public const int HistoricalOrdersReportFieldNumber = 15;
    /// <summary>
    /// Field 15 follows field 9. Numbers 10 to 14 have no field in this message, so such tags
    /// arriving on the wire fall into the default branch of InternalMergeFrom.
    /// </summary>
    private global::TradeRouting2.HistoricalOrdersReport historicalOrdersReport_;
    /// <summary>
    /// Used for WebGetHistoricalOrders.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.HistoricalOrdersReport HistoricalOrdersReport {
      get { return historicalOrdersReport_; }
      set {
        historicalOrdersReport_ = value;
      }
    }

    /// <summary>Field number for the "option_maturity_list_report" field.</summary>
    public const int OptionMaturityListReportFieldNumber = 16;
    /// <summary>
    /// From field 16 onward, tags no longer fit in one varint byte. 16 &lt;&lt; 3 | 2 is 130, which
    /// is written as bytes 130 and 1 and counted as 2 in CalculateSize.
    /// </summary>
    private global::Metadata2.OptionMaturityListReport optionMaturityListReport_;
    /// <summary>
    /// Used for ListInstrument Maturities.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.OptionMaturityListReport OptionMaturityListReport {
      get { return optionMaturityListReport_; }
      set {
        optionMaturityListReport_ = value;
      }
    }

    /// <summary>Field number for the "instrument_group_report" field.</summary>
    public const int InstrumentGroupReportFieldNumber = 17;
    private global::Metadata2.InstrumentGroupReport instrumentGroupReport_;
    /// <summary>
    /// Used for ListInstrumentGroups.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.InstrumentGroupReport InstrumentGroupReport {
      get { return instrumentGroupReport_; }
      set {
        instrumentGroupReport_ = value;
      }
    }

    /// <summary>Field number for the "at_the_money_strike_report" field.</summary>
    public const int AtTheMoneyStrikeReportFieldNumber = 18;
    private global::MarketData2.AtTheMoneyStrikeReport atTheMoneyStrikeReport_;
    /// <summary>
    /// Used for WebGetAtTheMoneyStrike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::MarketData2.AtTheMoneyStrikeReport AtTheMoneyStrikeReport {
      get { return atTheMoneyStrikeReport_; }
      set {
        atTheMoneyStrikeReport_ = value;
      }
    }

    /// <summary>Field number for the "strategy_definition_report" field.</summary>
    public const int StrategyDefinitionReportFieldNumber = 19;
    /// <summary>
    /// One sub-report slot can answer several kinds of request. Nothing in this message records
    /// which request filled it beyond the Id field.
    /// </summary>
    private global::Strategy2.StrategyDefinitionReport strategyDefinitionReport_;
    /// <summary>
    /// Used for ListStrategyDefinitions,
    /// GetStrategyDefinitionByName, and SubscribeStrategyDefinition.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Strategy2.StrategyDefinitionReport StrategyDefinitionReport {
      get { return strategyDefinitionReport_; }
      set {
        strategyDefinitionReport_ = value;
      }
    }

    /// <summary>Field number for the "session_timerange_report" field.</summary>
    public const int SessionTimerangeReportFieldNumber = 20;
    private global::TradingSession2.SessionTimeRangeReport sessionTimerangeReport_;
    /// <summary>
    /// Used for SubscribeSessionTimeRange.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingSession2.SessionTimeRangeReport SessionTimerangeReport {
      get { return sessionTimerangeReport_; }
      set {
        sessionTimerangeReport_ = value;
      }
    }

    /// <summary>Field number for the "trading_day_timerange_report" field.</summary>
    public const int TradingDayTimerangeReportFieldNumber = 21;
    private global::TradingSession2.TradingDayTimeRangeReport tradingDayTimerangeReport_;
    /// <summary>
    /// SubscribeTradingDayTimeRange
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradingSession2.TradingDayTimeRangeReport TradingDayTimerangeReport {
      get { return tradingDayTimerangeReport_; }
      set {
        tradingDayTimerangeReport_ = value;
      }
    }

    /// <summary>Field number for the "order_entitlement_report" field.</summary>
    public const int OrderEntitlementReportFieldNumber = 22;
    private global::Order2.OrderEntitlementReport orderEntitlementReport_;
    /// <summary>
    /// Used for GetOrderEntitlement
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Order2.OrderEntitlementReport OrderEntitlementReport {
      get { return orderEntitlementReport_; }
      set {
        orderEntitlementReport_ = value;
      }
    }

    /// <summary>Field number for the "symbol_category_list_report" field.</summary>
    public const int SymbolCategoryListReportFieldNumber = 23;
    private global::SymbolBrowsing2.SymbolCategoryListReport symbolCategoryListReport_;
    /// <summary>
    /// Used for ListSCompanion.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolCategoryListReport SymbolCategoryListReport {
      get { return symbolCategoryListReport_; }
      set {
        symbolCategoryListReport_ = value;
      }
    }

    /// <summary>Field number for the "symbol_category_report" field.</summary>
    public const int SymbolCategoryReportFieldNumber = 29;
    /// <summary>
    /// Field 29 is declared next to the other symbol-category reports, but on the wire it comes
    /// after field 28. Only field numbers matter when writing and parsing.
    /// </summary>
    private global::SymbolBrowsing2.SymbolCategoryReport symbolCategoryReport_;
    /// <summary>
    /// Used for SymbolCategory.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolCategoryReport SymbolCategoryReport {
      get { return symbolCategoryReport_; }
      set {
        symbolCategoryReport_ = value;
      }
    }

    /// <summary>Field number for the "symbol_category_list_by_instrument_type_report" field.</summary>
    public const int SymbolCategoryListByInstrumentTypeReportFieldNumber = 35;
    /// <summary>
    /// Field 35 is also grouped with the category reports here, but InternalWriteTo writes it
    /// between fields 34 and 36.
    /// </summary>
    private global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeReport symbolCategoryListByInstrumentTypeReport_;
    /// <summary>
    /// Used for ListSCompanion by instrument type.
    /// Used for ListSCompanionTradable by Webapi2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeReport SymbolCategoryListByInstrumentTypeReport {
      get { return symbolCategoryListByInstrumentTypeReport_; }
      set {
        symbolCategoryListByInstrumentTypeReport_ = value;
      }
    }

    /// <summary>Field number for the "symbol_list_report" field.</summary>
    public const int SymbolListReportFieldNumber = 24;
    private global::SymbolBrowsing2.SymbolListReport symbolListReport_;
    /// <summary>
    /// Used for ListSymbolMembers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolListReport SymbolListReport {
      get { return symbolListReport_; }
      set {
        symbolListReport_ = value;
      }
    }

    /// <summary>Field number for the "symbol_report" field.</summary>
    public const int SymbolReportFieldNumber = 25;
    private global::SymbolBrowsing2.SymbolReport symbolReport_;
    /// <summary>
    /// Used for Symbol.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.SymbolReport SymbolReport {
      get { return symbolReport_; }
      set {
        symbolReport_ = value;
      }
    }

    /// <summary>Field number for the "contract_metadata_report" field.</summary>
    public const int ContractMetadataReportFieldNumber = 27;
    /// <summary>
    /// Field 27 comes straight after field 25. Number 26 has no field here and is handled like any
    /// unrecognized tag.
    /// </summary>
    private global::Metadata2.ContractMetadataReport contractMetadataReport_;
    /// <summary>
    /// Used for ContractMetadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ContractMetadataReport ContractMetadataReport {
      get { return contractMetadataReport_; }
      set {
        contractMetadataReport_ = value;
      }
    }

    /// <summary>Field number for the "algo_strategy_definition_report" field.</summary>
    public const int AlgoStrategyDefinitionReportFieldNumber = 28;
    /// <summary>
    /// Field 28 follows the same null-means-absent pattern as the other sub-reports.
    /// </summary>
    private global::Strategy2.AlgoStrategyDefinitionReport algoStrategyDefinitionReport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Strategy2.AlgoStrategyDefinitionReport AlgoStrategyDefinitionReport {
      get { return algoStrategyDefinitionReport_; }
      set {
        algoStrategyDefinitionReport_ = value;
      }
    }

    /// <summary>Field number for the "contributor_metadata_report" field.</summary>
    public const int ContributorMetadataReportFieldNumber = 30;
    private global::Metadata2.ContributorMetadataReport contributorMetadataReport_;
    /// <summary>
    /// Used for ContributorMetadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ContributorMetadataReport ContributorMetadataReport {
      get { return contributorMetadataReport_; }
      set {
        contributorMetadataReport_ = value;
      }
    }

    /// <summary>Field number for the "api_limit_report" field.</summary>
    public const int ApiLimitReportFieldNumber = 31;
    private global::ApiLimit2.ApiLimitReport apiLimitReport_;
    /// <summary>
    /// Used for ApiLimits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ApiLimit2.ApiLimitReport ApiLimitReport {
      get { return apiLimitReport_; }
      set {
        apiLimitReport_ = value;
      }
    }

    /// <summary>Field number for the "brokerage_trading_feature_entitlement_report" field.</summary>
    public const int BrokerageTradingFeatureEntitlementReportFieldNumber = 32;
    private global::TradeRouting2.BrokerageTradingFeatureEntitlementReport brokerageTradingFeatureEntitlementReport_;
    /// <summary>
    /// Used for ListBrokerageTradingFeatureEntitlement.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.BrokerageTradingFeatureEntitlementReport BrokerageTradingFeatureEntitlementReport {
      get { return brokerageTradingFeatureEntitlementReport_; }
      set {
        brokerageTradingFeatureEntitlementReport_ = value;
      }
    }

    /// <summary>Field number for the "order_status_report" field.</summary>
    public const int OrderStatusReportFieldNumber = 33;
    private global::Order2.OrderStatusReport orderStatusReport_;
    /// <summary>
    /// Used for order-status
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Order2.OrderStatusReport OrderStatusReport {
      get { return orderStatusReport_; }
      set {
        orderStatusReport_ = value;
      }
    }

    /// <summary>Field number for the "product_search_report" field.</summary>
    public const int ProductSearchReportFieldNumber = 34;
    private global::SymbolBrowsing2.ProductSearchReport productSearchReport_;
    /// <summary>
    /// Used for product_search with keyword variValues
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SymbolBrowsing2.ProductSearchReport ProductSearchReport {
      get { return productSearchReport_; }
      set {
        productSearchReport_ = value;
      }
    }

    /// <summary>Field number for the "market_state_metadata_report" field.</summary>
    public const int MarketStateMetadataReportFieldNumber = 36;
    private global::Metadata2.MarketStateMetadataReport marketStateMetadataReport_;
    /// <summary>
    /// Used for MarketStateMetadata
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.MarketStateMetadataReport MarketStateMetadataReport {
      get { return marketStateMetadataReport_; }
      set {
        marketStateMetadataReport_ = value;
      }
    }

    /// <summary>Field number for the "instrument_definition_report" field.</summary>
    public const int InstrumentDefinitionReportFieldNumber = 37;
    private global::InstrumentDefinition2.InstrumentDefinitionReport instrumentDefinitionReport_;
    /// <summary>
    /// Used for InstrumentDefinition
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::InstrumentDefinition2.InstrumentDefinitionReport InstrumentDefinitionReport {
      get { return instrumentDefinitionReport_; }
      set {
        instrumentDefinitionReport_ = value;
      }
    }

    /// <summary>Field number for the "exchange_metadata_report" field.</summary>
    public const int ExchangeMetadataReportFieldNumber = 38;
    private global::Metadata2.ExchangeMetadataReport exchangeMetadataReport_;
    /// <summary>
    /// Used for ExchangeMetadata
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ExchangeMetadataReport ExchangeMetadataReport {
      get { return exchangeMetadataReport_; }
      set {
        exchangeMetadataReport_ = value;
      }
    }

    /// <summary>Field number for the "instrument_group_by_securities_report" field.</summary>
    public const int InstrumentGroupBySecuritiesReportFieldNumber = 39;
    private global::Metadata2.InstrumentGroupBySecuritiesReport instrumentGroupBySecuritiesReport_;
    /// <summary>
    /// Field 39 follows the same null-means-absent pattern. Its tag is written as bytes 186 and 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.InstrumentGroupBySecuritiesReport InstrumentGroupBySecuritiesReport {
      get { return instrumentGroupBySecuritiesReport_; }
      set {
        instrumentGroupBySecuritiesReport_ = value;
      }
    }

    /// <summary>Field number for the "instrument_group_by_exchange_report" field.</summary>
    public const int InstrumentGroupByExchangeReportFieldNumber = 40;
    private global::Metadata2.InstrumentGroupByExchangeReport instrumentGroupByExchangeReport_;
    /// <summary>
    /// Used for InstrumentGroupByExchange
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.InstrumentGroupByExchangeReport InstrumentGroupByExchangeReport {
      get { return instrumentGroupByExchangeReport_; }
      set {
        instrumentGroupByExchangeReport_ = value;
      }
    }

    /// <summary>Field number for the "exchange_securities_report" field.</summary>
    public const int ExchangeSecuritiesReportFieldNumber = 41;
    private global::Metadata2.ExchangeSecuritiesReport exchangeSecuritiesReport_;
    /// <summary>
    /// Used for ExchangeSecurities
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.ExchangeSecuritiesReport ExchangeSecuritiesReport {
      get { return exchangeSecuritiesReport_; }
      set {
        exchangeSecuritiesReport_ = value;
      }
    }

    /// <summary>Field number for the "care_auto_activation_parameters_report" field.</summary>
    public const int CareAutoActivationParametersReportFieldNumber = 42;
    private global::TradeRouting2.CareAutoActivationParametersReport careAutoActivationParametersReport_;
    /// <summary>
    /// Used for GetCareAutoActivationParameters
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.CareAutoActivationParametersReport CareAutoActivationParametersReport {
      get { return careAutoActivationParametersReport_; }
      set {
        careAutoActivationParametersReport_ = value;
      }
    }

    /// <summary>Field number for the "account_risk_parameters_report" field.</summary>
    public const int AccountRiskParametersReportFieldNumber = 44;
    private global::TradeRouting2.AccountRiskParametersReport accountRiskParametersReport_;
    /// <summary>
    /// Used for GetAccountRiskParameters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TradeRouting2.AccountRiskParametersReport AccountRiskParametersReport {
      get { return accountRiskParametersReport_; }
      set {
        accountRiskParametersReport_ = value;
      }
    }

    /// <summary>Field number for the "country_list_report" field.</summary>
    public const int CountryListReportFieldNumber = 45;
    private global::Metadata2.CountryListReport countryListReport_;
    /// <summary>
    /// Used for ListCountries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Metadata2.CountryListReport CountryListReport {
      get { return countryListReport_; }
      set {
        countryListReport_ = value;
      }
    }

    /// <summary>Field number for the "calendar_event_list_report" field.</summary>
    public const int CalendarEventListReportFieldNumber = 46;
    private global::EconomicCalendar2.CalendarEventListReport calendarEventListReport_;
    /// <summary>
    /// Used for GetCalendarEvents.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventListReport CalendarEventListReport {
      get { return calendarEventListReport_; }
      set {
        calendarEventListReport_ = value;
      }
    }

    /// <summary>Field number for the "calendar_event_provider_list_report" field.</summary>
    public const int CalendarEventProviderListReportFieldNumber = 47;
    private global::EconomicCalendar2.CalendarEventProviderListReport calendarEventProviderListReport_;
    /// <summary>
    /// Used for ListCalendarEventProviders.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventProviderListReport CalendarEventProviderListReport {
      get { return calendarEventProviderListReport_; }
      set {
        calendarEventProviderListReport_ = value;
      }
    }

    /// <summary>Field number for the "calendar_event_type_list_report" field.</summary>
    public const int CalendarEventTypeListReportFieldNumber = 48;
    /// <summary>
    /// This is the highest field number, 48. Its tag value 48 &lt;&lt; 3 | 2 = 386 is matched as
    /// case 386 when parsing and written as bytes 130 and 3.
    /// </summary>
    private global::EconomicCalendar2.CalendarEventTypeListReport calendarEventTypeListReport_;
    /// <summary>
    /// Used for ListCalendarEventTypeLists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventTypeListReport CalendarEventTypeListReport {
      get { return calendarEventTypeListReport_; }
      set {
        calendarEventTypeListReport_ = value;
      }
    }

    #endregion

    #region Equals
    /// <summary>
    /// Delegates to the typed overload. A null argument, or an object of another type, becomes null
    /// through the as cast and yields false there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InformationReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(InformationReport other) {
      // A null argument is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-circuits to true without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare through their getters, so presence itself is not compared. A report whose
      // IsReportComplete was never set equals one where it was set to true, and an unset Id equals
      // Id = 0.
      if (Id != other.Id) return false;
      if (IsReportComplete != other.IsReportComplete) return false;
      if (StatusCode != other.StatusCode) return false;
      // String inequality compares characters ordinally. An absent text reads as empty, so an
      // absent text equals an explicitly empty one.
      if (TextMessage != other.TextMessage) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls the
      // sub-report's own Equals. The comparison therefore recurses into every nested report, and
      // the first difference found returns false.
      if (!object.Equals(AccountsReport, other.AccountsReport)) return false;
      if (!object.Equals(SymbolResolutionReport, other.SymbolResolutionReport)) return false;
      if (!object.Equals(LastStatementBalancesReport, other.LastStatementBalancesReport)) return false;
      if (!object.Equals(CurrencyRatesReport, other.CurrencyRatesReport)) return false;
      if (!object.Equals(CurrencyRateSourcesReport, other.CurrencyRateSourcesReport)) return false;
      if (!object.Equals(SessionInformationReport, other.SessionInformationReport)) return false;
      if (!object.Equals(HistoricalOrdersReport, other.HistoricalOrdersReport)) return false;
      if (!object.Equals(OptionMaturityListReport, other.OptionMaturityListReport)) return false;
      if (!object.Equals(InstrumentGroupReport, other.InstrumentGroupReport)) return false;
      if (!object.Equals(AtTheMoneyStrikeReport, other.AtTheMoneyStrikeReport)) return false;
      if (!object.Equals(StrategyDefinitionReport, other.StrategyDefinitionReport)) return false;
      if (!object.Equals(SessionTimerangeReport, other.SessionTimerangeReport)) return false;
      if (!object.Equals(TradingDayTimerangeReport, other.TradingDayTimerangeReport)) return false;
      if (!object.Equals(OrderEntitlementReport, other.OrderEntitlementReport)) return false;
      if (!object.Equals(SymbolCategoryListReport, other.SymbolCategoryListReport)) return false;
      if (!object.Equals(SymbolCategoryReport, other.SymbolCategoryReport)) return false;
      if (!object.Equals(SymbolCategoryListByInstrumentTypeReport, other.SymbolCategoryListByInstrumentTypeReport)) return false;
      if (!object.Equals(SymbolListReport, other.SymbolListReport)) return false;
      if (!object.Equals(SymbolReport, other.SymbolReport)) return false;
      if (!object.Equals(ContractMetadataReport, other.ContractMetadataReport)) return false;
      if (!object.Equals(AlgoStrategyDefinitionReport, other.AlgoStrategyDefinitionReport)) return false;
      if (!object.Equals(ContributorMetadataReport, other.ContributorMetadataReport)) return false;
      if (!object.Equals(ApiLimitReport, other.ApiLimitReport)) return false;
      if (!object.Equals(BrokerageTradingFeatureEntitlementReport, other.BrokerageTradingFeatureEntitlementReport)) return false;
      if (!object.Equals(OrderStatusReport, other.OrderStatusReport)) return false;
      if (!object.Equals(ProductSearchReport, other.ProductSearchReport)) return false;
      if (!object.Equals(MarketStateMetadataReport, other.MarketStateMetadataReport)) return false;
      if (!object.Equals(InstrumentDefinitionReport, other.InstrumentDefinitionReport)) return false;
      if (!object.Equals(ExchangeMetadataReport, other.ExchangeMetadataReport)) return false;
      if (!object.Equals(InstrumentGroupBySecuritiesReport, other.InstrumentGroupBySecuritiesReport)) return false;
      if (!object.Equals(InstrumentGroupByExchangeReport, other.InstrumentGroupByExchangeReport)) return false;
      if (!object.Equals(ExchangeSecuritiesReport, other.ExchangeSecuritiesReport)) return false;
      if (!object.Equals(CareAutoActivationParametersReport, other.CareAutoActivationParametersReport)) return false;
      if (!object.Equals(AccountRiskParametersReport, other.AccountRiskParametersReport)) return false;
      if (!object.Equals(CountryListReport, other.CountryListReport)) return false;
      if (!object.Equals(CalendarEventListReport, other.CalendarEventListReport)) return false;
      if (!object.Equals(CalendarEventProviderListReport, other.CalendarEventProviderListReport)) return false;
      if (!object.Equals(CalendarEventTypeListReport, other.CalendarEventTypeListReport)) return false;
      // Extension sets are compared after all declared fields, using object.Equals, so two null
      // sets match.
      if (!Equals(_extensions, other._extensions)) {
        return false;
      }
      // Unrecognized fields decide last, so two reports that differ only in unknown fields are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }
    #endregion

    #region GetHashCode
    /// <summary>
    /// Starts at 1 and XORs in the hash of each present field only, using the same presence tests
    /// as InternalWriteTo. Because XOR does not depend on order, the order of these lines does not
    /// affect the result. For example, a report with only Id = 3 hashes to 1 ^ 3 = 2, since a uint
    /// hashes to its own value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasId) hash ^= Id.GetHashCode();
      // A bool hashes to 1 for true and 0 for false, so an explicit IsReportComplete = true flips
      // the lowest bit.
      if (HasIsReportComplete) hash ^= IsReportComplete.GetHashCode();
      if (HasStatusCode) hash ^= StatusCode.GetHashCode();
      if (HasTextMessage) hash ^= TextMessage.GetHashCode();
      // Each sub-report is tested for null on its backing field and then hashed recursively
      // through its own GetHashCode.
      if (accountsReport_ != null) hash ^= AccountsReport.GetHashCode();
      if (symbolResolutionReport_ != null) hash ^= SymbolResolutionReport.GetHashCode();
      if (lastStatementBalancesReport_ != null) hash ^= LastStatementBalancesReport.GetHashCode();
      if (currencyRatesReport_ != null) hash ^= CurrencyRatesReport.GetHashCode();
      if (currencyRateSourcesReport_ != null) hash ^= CurrencyRateSourcesReport.GetHashCode();
      if (sessionInformationReport_ != null) hash ^= SessionInformationReport.GetHashCode();
      if (historicalOrdersReport_ != null) hash ^= HistoricalOrdersReport.GetHashCode();
      if (optionMaturityListReport_ != null) hash ^= OptionMaturityListReport.GetHashCode();
      if (instrumentGroupReport_ != null) hash ^= InstrumentGroupReport.GetHashCode();
      if (atTheMoneyStrikeReport_ != null) hash ^= AtTheMoneyStrikeReport.GetHashCode();
      if (strategyDefinitionReport_ != null) hash ^= StrategyDefinitionReport.GetHashCode();
      if (sessionTimerangeReport_ != null) hash ^= SessionTimerangeReport.GetHashCode();
      if (tradingDayTimerangeReport_ != null) hash ^= TradingDayTimerangeReport.GetHashCode();
      if (orderEntitlementReport_ != null) hash ^= OrderEntitlementReport.GetHashCode();
      if (symbolCategoryListReport_ != null) hash ^= SymbolCategoryListReport.GetHashCode();
      if (symbolCategoryReport_ != null) hash ^= SymbolCategoryReport.GetHashCode();
      if (symbolCategoryListByInstrumentTypeReport_ != null) hash ^= SymbolCategoryListByInstrumentTypeReport.GetHashCode();
      if (symbolListReport_ != null) hash ^= SymbolListReport.GetHashCode();
      if (symbolReport_ != null) hash ^= SymbolReport.GetHashCode();
      if (contractMetadataReport_ != null) hash ^= ContractMetadataReport.GetHashCode();
      if (algoStrategyDefinitionReport_ != null) hash ^= AlgoStrategyDefinitionReport.GetHashCode();
      if (contributorMetadataReport_ != null) hash ^= ContributorMetadataReport.GetHashCode();
      if (apiLimitReport_ != null) hash ^= ApiLimitReport.GetHashCode();
      if (brokerageTradingFeatureEntitlementReport_ != null) hash ^= BrokerageTradingFeatureEntitlementReport.GetHashCode();
      if (orderStatusReport_ != null) hash ^= OrderStatusReport.GetHashCode();
      if (productSearchReport_ != null) hash ^= ProductSearchReport.GetHashCode();
      if (marketStateMetadataReport_ != null) hash ^= MarketStateMetadataReport.GetHashCode();
      if (instrumentDefinitionReport_ != null) hash ^= InstrumentDefinitionReport.GetHashCode();
      if (exchangeMetadataReport_ != null) hash ^= ExchangeMetadataReport.GetHashCode();
      if (instrumentGroupBySecuritiesReport_ != null) hash ^= InstrumentGroupBySecuritiesReport.GetHashCode();
      if (instrumentGroupByExchangeReport_ != null) hash ^= InstrumentGroupByExchangeReport.GetHashCode();
      if (exchangeSecuritiesReport_ != null) hash ^= ExchangeSecuritiesReport.GetHashCode();
      if (careAutoActivationParametersReport_ != null) hash ^= CareAutoActivationParametersReport.GetHashCode();
      if (accountRiskParametersReport_ != null) hash ^= AccountRiskParametersReport.GetHashCode();
      if (countryListReport_ != null) hash ^= CountryListReport.GetHashCode();
      if (calendarEventListReport_ != null) hash ^= CalendarEventListReport.GetHashCode();
      if (calendarEventProviderListReport_ != null) hash ^= CalendarEventProviderListReport.GetHashCode();
      if (calendarEventTypeListReport_ != null) hash ^= CalendarEventTypeListReport.GetHashCode();
      // The extension and unknown-field sets contribute only once they have been created.
      if (_extensions != null) {
        hash ^= _extensions.GetHashCode();
      }
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    #endregion

    #region ToString
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter. The
      // DebuggerDisplay attribute on the class shows this string, so the debugger view of a large
      // report can be long.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    #endregion

    #region Serialization
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes into InternalWriteTo below through IBufferMessage. No length prefix
      // for this message itself is written here.
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Emits each present field as a pre-encoded tag followed by its value, in ascending
    /// field-number order, then the extensions and the unknown fields. A tag is field &lt;&lt; 3 |
    /// wire type: 8 is field 1 as a varint, and 34 is field 4 as length-delimited data. Numbers
    /// from 16 up need two tag bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Scalars are gated by their mask bits, so a value set explicitly to its default is still
      // written.
      if (HasId) {
        output.WriteRawTag(8);
        // For example, Id = 300 goes out as tag 8 followed by varint bytes 172 and 2 (44 | 128,
        // then 300 >> 7).
        output.WriteUInt32(Id);
      }
      if (HasIsReportComplete) {
        output.WriteRawTag(16);
        output.WriteBool(IsReportComplete);
      }
      if (HasStatusCode) {
        output.WriteRawTag(24);
        output.WriteUInt32(StatusCode);
      }
      if (HasTextMessage) {
        // Tag 34 is field 4 with wire type 2. WriteString writes the UTF-8 byte length before the
        // bytes themselves.
        output.WriteRawTag(34);
        output.WriteString(TextMessage);
      }
      if (accountsReport_ != null) {
        output.WriteRawTag(42);
        // WriteMessage writes the sub-report's size as a varint, then its fields, so a reader can
        // skip it without knowing its type.
        output.WriteMessage(AccountsReport);
      }
      if (symbolResolutionReport_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SymbolResolutionReport);
      }
      if (lastStatementBalancesReport_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LastStatementBalancesReport);
      }
      if (currencyRatesReport_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CurrencyRatesReport);
      }
      if (sessionInformationReport_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(SessionInformationReport);
      }
      if (historicalOrdersReport_ != null) {
        // 122 is 15 << 3 | 2. It is still below 128, which makes it the last tag in this message
        // that fits in one byte.
        output.WriteRawTag(122);
        output.WriteMessage(HistoricalOrdersReport);
      }
      if (optionMaturityListReport_ != null) {
        // The bytes 130, 1 are the varint for 130, which is field 16 with wire type 2. The second
        // byte carries 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(OptionMaturityListReport);
      }
      if (instrumentGroupReport_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(InstrumentGroupReport);
      }
      if (atTheMoneyStrikeReport_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(AtTheMoneyStrikeReport);
      }
      if (strategyDefinitionReport_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(StrategyDefinitionReport);
      }
      if (sessionTimerangeReport_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(SessionTimerangeReport);
      }
      if (tradingDayTimerangeReport_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(TradingDayTimerangeReport);
      }
      if (orderEntitlementReport_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(OrderEntitlementReport);
      }
      if (symbolCategoryListReport_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(SymbolCategoryListReport);
      }
      if (symbolListReport_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(SymbolListReport);
      }
      if (symbolReport_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(SymbolReport);
      }
      if (contractMetadataReport_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(ContractMetadataReport);
      }
      if (algoStrategyDefinitionReport_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(AlgoStrategyDefinitionReport);
      }
      // Field 29 is written here, after field 28 and not where it is declared, which keeps the
      // output sorted by field number.
      if (symbolCategoryReport_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(SymbolCategoryReport);
      }
      if (contributorMetadataReport_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(ContributorMetadataReport);
      }
      if (apiLimitReport_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(ApiLimitReport);
      }
      if (brokerageTradingFeatureEntitlementReport_ != null) {
        // Field 32 starts the next tag band: 32 << 3 | 2 = 258, written as bytes 130 and 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(BrokerageTradingFeatureEntitlementReport);
      }
      if (orderStatusReport_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(OrderStatusReport);
      }
      if (productSearchReport_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(ProductSearchReport);
      }
      if (symbolCategoryListByInstrumentTypeReport_ != null) {
        // Field 35 is written between fields 34 and 36, away from its declared position.
        output.WriteRawTag(154, 2);
        output.WriteMessage(SymbolCategoryListByInstrumentTypeReport);
      }
      if (marketStateMetadataReport_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(MarketStateMetadataReport);
      }
      if (instrumentDefinitionReport_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(InstrumentDefinitionReport);
      }
      if (exchangeMetadataReport_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(ExchangeMetadataReport);
      }
      if (instrumentGroupBySecuritiesReport_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(InstrumentGroupBySecuritiesReport);
      }
      if (instrumentGroupByExchangeReport_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(InstrumentGroupByExchangeReport);
      }
      if (exchangeSecuritiesReport_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(ExchangeSecuritiesReport);
      }
      if (careAutoActivationParametersReport_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(CareAutoActivationParametersReport);
      }
      if (currencyRateSourcesReport_ != null) {
        // Field 43 gives tag 346 = 2 * 128 + 90, so the bytes are 218 (90 | 128) and 2.
        output.WriteRawTag(218, 2);
        output.WriteMessage(CurrencyRateSourcesReport);
      }
      if (accountRiskParametersReport_ != null) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(AccountRiskParametersReport);
      }
      if (countryListReport_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(CountryListReport);
      }
      if (calendarEventListReport_ != null) {
        output.WriteRawTag(242, 2);
        output.WriteMessage(CalendarEventListReport);
      }
      if (calendarEventProviderListReport_ != null) {
        output.WriteRawTag(250, 2);
        output.WriteMessage(CalendarEventProviderListReport);
      }
      if (calendarEventTypeListReport_ != null) {
        output.WriteRawTag(130, 3);
        output.WriteMessage(CalendarEventTypeListReport);
      }
      // Extensions follow all declared fields. The unrecognized fields are then replayed as they
      // were read, keeping their own tags and values.
      if (_extensions != null) {
        _extensions.WriteTo(ref output);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endregion

    #region Size
    /// <summary>
    /// Returns the exact byte count that InternalWriteTo would produce, summed over the same
    /// presence tests. The library sizes buffers and nested length prefixes from this number, so a
    /// field counted here but not written, or written but not counted, breaks the encoded output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasId) {
        // Adds one tag byte plus the varint length of the value: Id = 5 adds 2, and Id = 300 adds
        // 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (HasIsReportComplete) {
        // A bool is one varint byte, so with its one-byte tag this field costs 2 whenever it is
        // present.
        size += 1 + 1;
      }
      if (HasStatusCode) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StatusCode);
      }
      if (HasTextMessage) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so TextMessage = "ok"
        // adds 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TextMessage);
      }
      if (accountsReport_ != null) {
        // ComputeMessageSize counts the sub-report's length prefix and body, so a 10-byte
        // AccountsReport adds 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountsReport);
      }
      if (symbolResolutionReport_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SymbolResolutionReport);
      }
      if (lastStatementBalancesReport_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastStatementBalancesReport);
      }
      if (currencyRatesReport_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyRatesReport);
      }
      if (currencyRateSourcesReport_ != null) {
        // Field 43 needs two tag bytes even though this line sits among the one-byte fields. The
        // order of a sum does not matter, so sizes need not follow wire order.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CurrencyRateSourcesReport);
      }
      if (sessionInformationReport_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionInformationReport);
      }
      if (historicalOrdersReport_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoricalOrdersReport);
      }
      if (optionMaturityListReport_ != null) {
        // Fields from 16 up use two tag bytes, so a 10-byte OptionMaturityListReport adds 2 + 1 +
        // 10 = 13.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OptionMaturityListReport);
      }
      if (instrumentGroupReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InstrumentGroupReport);
      }
      if (atTheMoneyStrikeReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AtTheMoneyStrikeReport);
      }
      if (strategyDefinitionReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StrategyDefinitionReport);
      }
      if (sessionTimerangeReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SessionTimerangeReport);
      }
      if (tradingDayTimerangeReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TradingDayTimerangeReport);
      }
      if (orderEntitlementReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OrderEntitlementReport);
      }
      if (symbolCategoryListReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolCategoryListReport);
      }
      if (symbolCategoryReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolCategoryReport);
      }
      if (symbolCategoryListByInstrumentTypeReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolCategoryListByInstrumentTypeReport);
      }
      if (symbolListReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolListReport);
      }
      if (symbolReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SymbolReport);
      }
      if (contractMetadataReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContractMetadataReport);
      }
      if (algoStrategyDefinitionReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AlgoStrategyDefinitionReport);
      }
      if (contributorMetadataReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContributorMetadataReport);
      }
      if (apiLimitReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ApiLimitReport);
      }
      if (brokerageTradingFeatureEntitlementReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BrokerageTradingFeatureEntitlementReport);
      }
      if (orderStatusReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OrderStatusReport);
      }
      if (productSearchReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProductSearchReport);
      }
      if (marketStateMetadataReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MarketStateMetadataReport);
      }
      if (instrumentDefinitionReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InstrumentDefinitionReport);
      }
      if (exchangeMetadataReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExchangeMetadataReport);
      }
      if (instrumentGroupBySecuritiesReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InstrumentGroupBySecuritiesReport);
      }
      if (instrumentGroupByExchangeReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InstrumentGroupByExchangeReport);
      }
      if (exchangeSecuritiesReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExchangeSecuritiesReport);
      }
      if (careAutoActivationParametersReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CareAutoActivationParametersReport);
      }
      if (accountRiskParametersReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AccountRiskParametersReport);
      }
      if (countryListReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CountryListReport);
      }
      if (calendarEventListReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CalendarEventListReport);
      }
      if (calendarEventProviderListReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CalendarEventProviderListReport);
      }
      if (calendarEventTypeListReport_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CalendarEventTypeListReport);
      }
      // The extension and unknown sets report their own encoded size, matching what their WriteTo
      // emits.
      if (_extensions != null) {
        size += _extensions.CalculateSize();
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    #endregion

    #region MergeFrom
    /// <summary>
    /// Merges other into this report field by field. Present scalars and text overwrite, absent
    /// ones leave this report's values alone, sub-reports merge recursively, and the extension and
    /// unknown sets combine. For example, if this report has Id 5 and text "a" and other has only
    /// Id 7, the result has Id 7 and text "a".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(InformationReport other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Presence is tested on other, so an explicit 0 or false in other still overwrites, while an
      // unset value never does.
      if (other.HasId) {
        Id = other.Id;
      }
      if (other.HasIsReportComplete) {
        IsReportComplete = other.IsReportComplete;
      }
      if (other.HasStatusCode) {
        StatusCode = other.StatusCode;
      }
      if (other.HasTextMessage) {
        // Strings are immutable, so sharing other's instance is enough. The setter also marks
        // presence, so an explicitly empty text in other makes this report's text present.
        TextMessage = other.TextMessage;
      }
      if (other.accountsReport_ != null) {
        // When this report has no sub-report yet, an empty one is created and then merged into.
        // This report therefore gets its own copy instead of sharing other's instance, unlike the
        // property setter, which stores a reference.
        if (accountsReport_ == null) {
          AccountsReport = new global::TradingAccount2.AccountsReport();
        }
        // The sub-report's MergeFrom applies these same rules one level down, so nested fields
        // combine rather than being replaced wholesale.
        AccountsReport.MergeFrom(other.AccountsReport);
      }
      if (other.symbolResolutionReport_ != null) {
        if (symbolResolutionReport_ == null) {
          SymbolResolutionReport = new global::Metadata2.SymbolResolutionReport();
        }
        SymbolResolutionReport.MergeFrom(other.SymbolResolutionReport);
      }
      if (other.lastStatementBalancesReport_ != null) {
        if (lastStatementBalancesReport_ == null) {
          LastStatementBalancesReport = new global::TradingAccount2.LastStatementBalancesReport();
        }
        LastStatementBalancesReport.MergeFrom(other.LastStatementBalancesReport);
      }
      if (other.currencyRatesReport_ != null) {
        if (currencyRatesReport_ == null) {
          CurrencyRatesReport = new global::TradingAccount2.CurrencyRatesReport();
        }
        CurrencyRatesReport.MergeFrom(other.CurrencyRatesReport);
      }
      if (other.currencyRateSourcesReport_ != null) {
        // Merge order here follows declaration order, not field number. Each field merges on its
        // own, so the order has no effect on the result.
        if (currencyRateSourcesReport_ == null) {
          CurrencyRateSourcesReport = new global::TradingAccount2.CurrencyRateSourcesReport();
        }
        CurrencyRateSourcesReport.MergeFrom(other.CurrencyRateSourcesReport);
      }
      if (other.sessionInformationReport_ != null) {
        if (sessionInformationReport_ == null) {
          SessionInformationReport = new global::TradingSession2.SessionInformationReport();
        }
        SessionInformationReport.MergeFrom(other.SessionInformationReport);
      }
      if (other.historicalOrdersReport_ != null) {
        if (historicalOrdersReport_ == null) {
          HistoricalOrdersReport = new global::TradeRouting2.HistoricalOrdersReport();
        }
        HistoricalOrdersReport.MergeFrom(other.HistoricalOrdersReport);
      }
      if (other.optionMaturityListReport_ != null) {
        if (optionMaturityListReport_ == null) {
          OptionMaturityListReport = new global::Metadata2.OptionMaturityListReport();
        }
        OptionMaturityListReport.MergeFrom(other.OptionMaturityListReport);
      }
      if (other.instrumentGroupReport_ != null) {
        if (instrumentGroupReport_ == null) {
          InstrumentGroupReport = new global::Metadata2.InstrumentGroupReport();
        }
        InstrumentGroupReport.MergeFrom(other.InstrumentGroupReport);
      }
      if (other.atTheMoneyStrikeReport_ != null) {
        if (atTheMoneyStrikeReport_ == null) {
          AtTheMoneyStrikeReport = new global::MarketData2.AtTheMoneyStrikeReport();
        }
        AtTheMoneyStrikeReport.MergeFrom(other.AtTheMoneyStrikeReport);
      }
      if (other.strategyDefinitionReport_ != null) {
        if (strategyDefinitionReport_ == null) {
          StrategyDefinitionReport = new global::Strategy2.StrategyDefinitionReport();
        }
        StrategyDefinitionReport.MergeFrom(other.StrategyDefinitionReport);
      }
      if (other.sessionTimerangeReport_ != null) {
        if (sessionTimerangeReport_ == null) {
          SessionTimerangeReport = new global::TradingSession2.SessionTimeRangeReport();
        }
        SessionTimerangeReport.MergeFrom(other.SessionTimerangeReport);
      }
      if (other.tradingDayTimerangeReport_ != null) {
        if (tradingDayTimerangeReport_ == null) {
          TradingDayTimerangeReport = new global::TradingSession2.TradingDayTimeRangeReport();
        }
        TradingDayTimerangeReport.MergeFrom(other.TradingDayTimerangeReport);
      }
      if (other.orderEntitlementReport_ != null) {
        if (orderEntitlementReport_ == null) {
          OrderEntitlementReport = new global::Order2.OrderEntitlementReport();
        }
        OrderEntitlementReport.MergeFrom(other.OrderEntitlementReport);
      }
      if (other.symbolCategoryListReport_ != null) {
        if (symbolCategoryListReport_ == null) {
          SymbolCategoryListReport = new global::SymbolBrowsing2.SymbolCategoryListReport();
        }
        SymbolCategoryListReport.MergeFrom(other.SymbolCategoryListReport);
      }
      if (other.symbolCategoryReport_ != null) {
        if (symbolCategoryReport_ == null) {
          SymbolCategoryReport = new global::SymbolBrowsing2.SymbolCategoryReport();
        }
        SymbolCategoryReport.MergeFrom(other.SymbolCategoryReport);
      }
      if (other.symbolCategoryListByInstrumentTypeReport_ != null) {
        if (symbolCategoryListByInstrumentTypeReport_ == null) {
          SymbolCategoryListByInstrumentTypeReport = new global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeReport();
        }
        SymbolCategoryListByInstrumentTypeReport.MergeFrom(other.SymbolCategoryListByInstrumentTypeReport);
      }
      if (other.symbolListReport_ != null) {
        if (symbolListReport_ == null) {
          SymbolListReport = new global::SymbolBrowsing2.SymbolListReport();
        }
        SymbolListReport.MergeFrom(other.SymbolListReport);
      }
      if (other.symbolReport_ != null) {
        if (symbolReport_ == null) {
          SymbolReport = new global::SymbolBrowsing2.SymbolReport();
        }
        SymbolReport.MergeFrom(other.SymbolReport);
      }
      if (other.contractMetadataReport_ != null) {
        if (contractMetadataReport_ == null) {
          ContractMetadataReport = new global::Metadata2.ContractMetadataReport();
        }
        ContractMetadataReport.MergeFrom(other.ContractMetadataReport);
      }
      if (other.algoStrategyDefinitionReport_ != null) {
        if (algoStrategyDefinitionReport_ == null) {
          AlgoStrategyDefinitionReport = new global::Strategy2.AlgoStrategyDefinitionReport();
        }
        AlgoStrategyDefinitionReport.MergeFrom(other.AlgoStrategyDefinitionReport);
      }
      if (other.contributorMetadataReport_ != null) {
        if (contributorMetadataReport_ == null) {
          ContributorMetadataReport = new global::Metadata2.ContributorMetadataReport();
        }
        ContributorMetadataReport.MergeFrom(other.ContributorMetadataReport);
      }
      if (other.apiLimitReport_ != null) {
        if (apiLimitReport_ == null) {
          ApiLimitReport = new global::ApiLimit2.ApiLimitReport();
        }
        ApiLimitReport.MergeFrom(other.ApiLimitReport);
      }
      if (other.brokerageTradingFeatureEntitlementReport_ != null) {
        if (brokerageTradingFeatureEntitlementReport_ == null) {
          BrokerageTradingFeatureEntitlementReport = new global::TradeRouting2.BrokerageTradingFeatureEntitlementReport();
        }
        BrokerageTradingFeatureEntitlementReport.MergeFrom(other.BrokerageTradingFeatureEntitlementReport);
      }
      if (other.orderStatusReport_ != null) {
        if (orderStatusReport_ == null) {
          OrderStatusReport = new global::Order2.OrderStatusReport();
        }
        OrderStatusReport.MergeFrom(other.OrderStatusReport);
      }
      if (other.productSearchReport_ != null) {
        if (productSearchReport_ == null) {
          ProductSearchReport = new global::SymbolBrowsing2.ProductSearchReport();
        }
        ProductSearchReport.MergeFrom(other.ProductSearchReport);
      }
      if (other.marketStateMetadataReport_ != null) {
        if (marketStateMetadataReport_ == null) {
          MarketStateMetadataReport = new global::Metadata2.MarketStateMetadataReport();
        }
        MarketStateMetadataReport.MergeFrom(other.MarketStateMetadataReport);
      }
      if (other.instrumentDefinitionReport_ != null) {
        if (instrumentDefinitionReport_ == null) {
          InstrumentDefinitionReport = new global::InstrumentDefinition2.InstrumentDefinitionReport();
        }
        InstrumentDefinitionReport.MergeFrom(other.InstrumentDefinitionReport);
      }
      if (other.exchangeMetadataReport_ != null) {
        if (exchangeMetadataReport_ == null) {
          ExchangeMetadataReport = new global::Metadata2.ExchangeMetadataReport();
        }
        ExchangeMetadataReport.MergeFrom(other.ExchangeMetadataReport);
      }
      if (other.instrumentGroupBySecuritiesReport_ != null) {
        if (instrumentGroupBySecuritiesReport_ == null) {
          InstrumentGroupBySecuritiesReport = new global::Metadata2.InstrumentGroupBySecuritiesReport();
        }
        InstrumentGroupBySecuritiesReport.MergeFrom(other.InstrumentGroupBySecuritiesReport);
      }
      if (other.instrumentGroupByExchangeReport_ != null) {
        if (instrumentGroupByExchangeReport_ == null) {
          InstrumentGroupByExchangeReport = new global::Metadata2.InstrumentGroupByExchangeReport();
        }
        InstrumentGroupByExchangeReport.MergeFrom(other.InstrumentGroupByExchangeReport);
      }
      if (other.exchangeSecuritiesReport_ != null) {
        if (exchangeSecuritiesReport_ == null) {
          ExchangeSecuritiesReport = new global::Metadata2.ExchangeSecuritiesReport();
        }
        ExchangeSecuritiesReport.MergeFrom(other.ExchangeSecuritiesReport);
      }
      if (other.careAutoActivationParametersReport_ != null) {
        if (careAutoActivationParametersReport_ == null) {
          CareAutoActivationParametersReport = new global::TradeRouting2.CareAutoActivationParametersReport();
        }
        CareAutoActivationParametersReport.MergeFrom(other.CareAutoActivationParametersReport);
      }
      if (other.accountRiskParametersReport_ != null) {
        if (accountRiskParametersReport_ == null) {
          AccountRiskParametersReport = new global::TradeRouting2.AccountRiskParametersReport();
        }
        AccountRiskParametersReport.MergeFrom(other.AccountRiskParametersReport);
      }
      if (other.countryListReport_ != null) {
        if (countryListReport_ == null) {
          CountryListReport = new global::Metadata2.CountryListReport();
        }
        CountryListReport.MergeFrom(other.CountryListReport);
      }
      if (other.calendarEventListReport_ != null) {
        if (calendarEventListReport_ == null) {
          CalendarEventListReport = new global::EconomicCalendar2.CalendarEventListReport();
        }
        CalendarEventListReport.MergeFrom(other.CalendarEventListReport);
      }
      if (other.calendarEventProviderListReport_ != null) {
        if (calendarEventProviderListReport_ == null) {
          CalendarEventProviderListReport = new global::EconomicCalendar2.CalendarEventProviderListReport();
        }
        CalendarEventProviderListReport.MergeFrom(other.CalendarEventProviderListReport);
      }
      if (other.calendarEventTypeListReport_ != null) {
        if (calendarEventTypeListReport_ == null) {
          CalendarEventTypeListReport = new global::EconomicCalendar2.CalendarEventTypeListReport();
        }
        CalendarEventTypeListReport.MergeFrom(other.CalendarEventTypeListReport);
      }
      // The set is passed by ref so a set can be created for this report when only other has
      // extensions.
      pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
      // The helper returns the combined set, which may be a newly created one, so the result is
      // assigned back to keep the field current.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this instance and merges with whatever it already holds. ReadRawMessage hands
      // control to InternalMergeFrom. To get only what the input contains, use a fresh instance or
      // Parser.
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or of the current
    /// length limit. It dispatches on the full tag value, field &lt;&lt; 3 | wire type. Known tags
    /// go through the property setters, so presence is recorded as values arrive. Any other tag is
    /// tried as an extension and otherwise kept as an unknown field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // The low three bits of a tag hold the wire type, and type 4 is an end-group marker. For
        // example, tag 12 is field 1 with type 4. Seeing one stops this loop with whatever fields
        // have been read so far.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        // Case labels are decoded tag values, not the raw bytes used when writing. Field 16 is
        // case 130 here but bytes 130, 1 in InternalWriteTo.
        switch(tag) {
          default:
            // TryMergeFieldFrom returns false when the tag matches no extension known to the parse
            // context. Only then does the field go to the unknown set.
            if (!pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
            {
              // The unknown set is created on first use and returned, hence the assignment. A
              // known field number with an unexpected wire type also lands here, because only
              // exact tag values are matched; for example, tag 10 is field 1 sent as
              // length-delimited data.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
            break;
          case 8: {
            // A repeated occurrence of a scalar simply overwrites the earlier one, so the last Id
            // on the wire wins.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            IsReportComplete = input.ReadBool();
            break;
          }
          case 24: {
            StatusCode = input.ReadUInt32();
            break;
          }
          case 34: {
            // The last text on the wire wins, as with the scalars.
            TextMessage = input.ReadString();
            break;
          }
          case 42: {
            // Creates the sub-report the first time its tag appears. ReadMessage then reads the
            // length prefix and merges that many bytes into it. If field 5 occurs twice, the two
            // parts merge into one AccountsReport instead of the second replacing the first.
            if (accountsReport_ == null) {
              AccountsReport = new global::TradingAccount2.AccountsReport();
            }
            input.ReadMessage(AccountsReport);
            break;
          }
          case 50: {
            if (symbolResolutionReport_ == null) {
              SymbolResolutionReport = new global::Metadata2.SymbolResolutionReport();
            }
            input.ReadMessage(SymbolResolutionReport);
            break;
          }
          case 58: {
            if (lastStatementBalancesReport_ == null) {
              LastStatementBalancesReport = new global::TradingAccount2.LastStatementBalancesReport();
            }
            input.ReadMessage(LastStatementBalancesReport);
            break;
          }
          case 66: {
            if (currencyRatesReport_ == null) {
              CurrencyRatesReport = new global::TradingAccount2.CurrencyRatesReport();
            }
            input.ReadMessage(CurrencyRatesReport);
            break;
          }
          case 74: {
            if (sessionInformationReport_ == null) {
              SessionInformationReport = new global::TradingSession2.SessionInformationReport();
            }
            input.ReadMessage(SessionInformationReport);
            break;
          }
          case 122: {
            if (historicalOrdersReport_ == null) {
              HistoricalOrdersReport = new global::TradeRouting2.HistoricalOrdersReport();
            }
            input.ReadMessage(HistoricalOrdersReport);
            break;
          }
          // 130 is field 16: the two tag bytes read back as one varint number.
          case 130: {
            if (optionMaturityListReport_ == null) {
              OptionMaturityListReport = new global::Metadata2.OptionMaturityListReport();
            }
            input.ReadMessage(OptionMaturityListReport);
            break;
          }
          case 138: {
            if (instrumentGroupReport_ == null) {
              InstrumentGroupReport = new global::Metadata2.InstrumentGroupReport();
            }
            input.ReadMessage(InstrumentGroupReport);
            break;
          }
          case 146: {
            if (atTheMoneyStrikeReport_ == null) {
              AtTheMoneyStrikeReport = new global::MarketData2.AtTheMoneyStrikeReport();
            }
            input.ReadMessage(AtTheMoneyStrikeReport);
            break;
          }
          case 154: {
            if (strategyDefinitionReport_ == null) {
              StrategyDefinitionReport = new global::Strategy2.StrategyDefinitionReport();
            }
            input.ReadMessage(StrategyDefinitionReport);
            break;
          }
          case 162: {
            if (sessionTimerangeReport_ == null) {
              SessionTimerangeReport = new global::TradingSession2.SessionTimeRangeReport();
            }
            input.ReadMessage(SessionTimerangeReport);
            break;
          }
          case 170: {
            if (tradingDayTimerangeReport_ == null) {
              TradingDayTimerangeReport = new global::TradingSession2.TradingDayTimeRangeReport();
            }
            input.ReadMessage(TradingDayTimerangeReport);
            break;
          }
          case 178: {
            if (orderEntitlementReport_ == null) {
              OrderEntitlementReport = new global::Order2.OrderEntitlementReport();
            }
            input.ReadMessage(OrderEntitlementReport);
            break;
          }
          case 186: {
            if (symbolCategoryListReport_ == null) {
              SymbolCategoryListReport = new global::SymbolBrowsing2.SymbolCategoryListReport();
            }
            input.ReadMessage(SymbolCategoryListReport);
            break;
          }
          case 194: {
            if (symbolListReport_ == null) {
              SymbolListReport = new global::SymbolBrowsing2.SymbolListReport();
            }
            input.ReadMessage(SymbolListReport);
            break;
          }
          case 202: {
            if (symbolReport_ == null) {
              SymbolReport = new global::SymbolBrowsing2.SymbolReport();
            }
            input.ReadMessage(SymbolReport);
            break;
          }
          case 218: {
            if (contractMetadataReport_ == null) {
              ContractMetadataReport = new global::Metadata2.ContractMetadataReport();
            }
            input.ReadMessage(ContractMetadataReport);
            break;
          }
          case 226: {
            if (algoStrategyDefinitionReport_ == null) {
              AlgoStrategyDefinitionReport = new global::Strategy2.AlgoStrategyDefinitionReport();
            }
            input.ReadMessage(AlgoStrategyDefinitionReport);
            break;
          }
          case 234: {
            if (symbolCategoryReport_ == null) {
              SymbolCategoryReport = new global::SymbolBrowsing2.SymbolCategoryReport();
            }
            input.ReadMessage(SymbolCategoryReport);
            break;
          }
          case 242: {
            if (contributorMetadataReport_ == null) {
              ContributorMetadataReport = new global::Metadata2.ContributorMetadataReport();
            }
            input.ReadMessage(ContributorMetadataReport);
            break;
          }
          case 250: {
            if (apiLimitReport_ == null) {
              ApiLimitReport = new global::ApiLimit2.ApiLimitReport();
            }
            input.ReadMessage(ApiLimitReport);
            break;
          }
          // 258 is field 32 with wire type 2, the first tag whose second byte is 2.
          case 258: {
            if (brokerageTradingFeatureEntitlementReport_ == null) {
              BrokerageTradingFeatureEntitlementReport = new global::TradeRouting2.BrokerageTradingFeatureEntitlementReport();
            }
            input.ReadMessage(BrokerageTradingFeatureEntitlementReport);
            break;
          }
          case 266: {
            if (orderStatusReport_ == null) {
              OrderStatusReport = new global::Order2.OrderStatusReport();
            }
            input.ReadMessage(OrderStatusReport);
            break;
          }
          case 274: {
            if (productSearchReport_ == null) {
              ProductSearchReport = new global::SymbolBrowsing2.ProductSearchReport();
            }
            input.ReadMessage(ProductSearchReport);
            break;
          }
          case 282: {
            if (symbolCategoryListByInstrumentTypeReport_ == null) {
              SymbolCategoryListByInstrumentTypeReport = new global::SymbolBrowsing2.SymbolCategoryListByInstrumentTypeReport();
            }
            input.ReadMessage(SymbolCategoryListByInstrumentTypeReport);
            break;
          }
          case 290: {
            if (marketStateMetadataReport_ == null) {
              MarketStateMetadataReport = new global::Metadata2.MarketStateMetadataReport();
            }
            input.ReadMessage(MarketStateMetadataReport);
            break;
          }
          case 298: {
            if (instrumentDefinitionReport_ == null) {
              InstrumentDefinitionReport = new global::InstrumentDefinition2.InstrumentDefinitionReport();
            }
            input.ReadMessage(InstrumentDefinitionReport);
            break;
          }
          case 306: {
            if (exchangeMetadataReport_ == null) {
              ExchangeMetadataReport = new global::Metadata2.ExchangeMetadataReport();
            }
            input.ReadMessage(ExchangeMetadataReport);
            break;
          }
          case 314: {
            if (instrumentGroupBySecuritiesReport_ == null) {
              InstrumentGroupBySecuritiesReport = new global::Metadata2.InstrumentGroupBySecuritiesReport();
            }
            input.ReadMessage(InstrumentGroupBySecuritiesReport);
            break;
          }
          case 322: {
            if (instrumentGroupByExchangeReport_ == null) {
              InstrumentGroupByExchangeReport = new global::Metadata2.InstrumentGroupByExchangeReport();
            }
            input.ReadMessage(InstrumentGroupByExchangeReport);
            break;
          }
          case 330: {
            if (exchangeSecuritiesReport_ == null) {
              ExchangeSecuritiesReport = new global::Metadata2.ExchangeSecuritiesReport();
            }
            input.ReadMessage(ExchangeSecuritiesReport);
            break;
          }
          case 338: {
            if (careAutoActivationParametersReport_ == null) {
              CareAutoActivationParametersReport = new global::TradeRouting2.CareAutoActivationParametersReport();
            }
            input.ReadMessage(CareAutoActivationParametersReport);
            break;
          }
          // 346 is field 43, the second currency report, matched here in number order rather than
          // next to field 8.
          case 346: {
            if (currencyRateSourcesReport_ == null) {
              CurrencyRateSourcesReport = new global::TradingAccount2.CurrencyRateSourcesReport();
            }
            input.ReadMessage(CurrencyRateSourcesReport);
            break;
          }
          case 354: {
            if (accountRiskParametersReport_ == null) {
              AccountRiskParametersReport = new global::TradeRouting2.AccountRiskParametersReport();
            }
            input.ReadMessage(AccountRiskParametersReport);
            break;
          }
          case 362: {
            if (countryListReport_ == null) {
              CountryListReport = new global::Metadata2.CountryListReport();
            }
            input.ReadMessage(CountryListReport);
            break;
          }
          case 370: {
            if (calendarEventListReport_ == null) {
              CalendarEventListReport = new global::EconomicCalendar2.CalendarEventListReport();
            }
            input.ReadMessage(CalendarEventListReport);
            break;
          }
          case 378: {
            if (calendarEventProviderListReport_ == null) {
              CalendarEventProviderListReport = new global::EconomicCalendar2.CalendarEventProviderListReport();
            }
            input.ReadMessage(CalendarEventProviderListReport);
            break;
          }
          // 386 is field 48, the highest field number this message reads.
          case 386: {
            if (calendarEventTypeListReport_ == null) {
              CalendarEventTypeListReport = new global::EconomicCalendar2.CalendarEventTypeListReport();
            }
            input.ReadMessage(CalendarEventTypeListReport);
            break;
          }
        }
      }
    }
    #endregion

    #region Extensions
    /// <summary>
    /// Returns the value stored for a single-valued extension, or that extension's default when
    /// none is stored. The set is passed by ref so the library can handle a null set.
    /// </summary>
    public TValue GetExtension<TValue>(pb::Extension<InformationReport, TValue> extension) {
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    /// <summary>
    /// Looks up the repeated field stored for a repeated extension. To get a list that is sure to
    /// stay attached to this report, use GetOrInitializeExtension.
    /// </summary>
    public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<InformationReport, TValue> extension) {
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    /// <summary>
    /// Creates the extension set and an empty repeated field when they are absent. Items added to
    /// the returned list are then serialized with this report.
    /// </summary>
    public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<InformationReport, TValue> extension) {
      return pb::ExtensionSet.GetOrInitialize(ref _extensions, extension);
    }
    /// <summary>
    /// Stores a value for the extension, creating the set on first use. InternalWriteTo writes it
    /// after all declared fields.
    /// </summary>
    public void SetExtension<TValue>(pb::Extension<InformationReport, TValue> extension, TValue value) {
      pb::ExtensionSet.Set(ref _extensions, extension, value);
    }
    /// <summary>
    /// Reports whether a single-valued extension is stored in this report's set.
    /// </summary>
    public bool HasExtension<TValue>(pb::Extension<InformationReport, TValue> extension) {
      return pb::ExtensionSet.Has(ref _extensions, extension);
    }
    /// <summary>
    /// Removes a single-valued extension from the set, so the extension no longer counts toward
    /// size, equality or output.
    /// </summary>
    public void ClearExtension<TValue>(pb::Extension<InformationReport, TValue> extension) {
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
    /// <summary>
    /// Removes a repeated extension together with its list from the set.
    /// </summary>
    public void ClearExtension<TValue>(pb::RepeatedExtension<InformationReport, TValue> extension) {
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
