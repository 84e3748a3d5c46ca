/*
 * Defines two protobuf enums that name API limits and the status of a single limit entry, with no
 * logic of their own. Each member's integer is the value carried on the wire, and its OriginalName
 * attribute holds the schema name that Google.Protobuf reflection uses when it maps values to
 * text, for example in JSON output. Renumbering a member changes what peers read. Renaming only
 * the C# identifier does not, as long as the attribute string stays the same. Both enums use 0 for
 * Unspecified, so an unset field or default(T) reads as that member.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace ApiLimit2
{
    /// <summary>
    /// Members are grouped by number, not by where they are declared: single digits first, then
    /// blocks stepping by ten from 100 upward, with several blocks past 1000. Inside a block the
    /// last digit often separates variants of one area. For example, 400 is a Rate, 401 is
    /// RequestsInProcessing and 402 is Subscriptions, and 450 to 452 follow the same layout. A new
    /// member needs a number that is not already taken. The compiler accepts two members with the
    /// same value, and then either name can come back for that integer.
    /// </summary>
    public enum ApiLimit
    {
        /// <summary>
        /// Zero is the protobuf default. A message whose limit field was never set, and
        /// default(ApiLimit), both read as Unspecified rather than as a real limit such as
        /// ConnectionRate.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_UNSPECIFIED")] Unspecified = 0,
        /// <summary>
        /// Values 1 to 3 form the only group below 100. Numbers 4 through 99 have no member, so an
        /// ApiLimit cast from 50 prints as "50" and Enum.IsDefined returns false for it.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_CONNECTION_RATE")] ConnectionRate = 1,
        [pbr::OriginalName("API_LIMIT_CONCURRENT_SUBSESSIONS")] ConcurrentSubsessions = 2,
        [pbr::OriginalName("API_LIMIT_CONNECTIONS_PER_IP")] ConnectionsPerIp = 3,
        /// <summary>
        /// Numbering jumps from 3 to 100 to open the next block. Because of the gaps between
        /// blocks, a new member can take a free number inside its own block without moving any
        /// existing value.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_SOCKET_UNREADY_PERIOD_TO_CLOSE_CONNECTION")] SocketUnreadyPeriodToCloseConnection = 100,
        /// <summary>
        /// 110 opens its own tens block beside 100. Most names end in Rate, RequestsInProcessing or
        /// Subscriptions. Those suffixes are the only cue to which kind of limit a member is, since
        /// the enum carries no other data.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_CLIENT_MESSAGES_RATE")] ClientMessagesRate = 110,
        [pbr::OriginalName("API_LIMIT_INFORMATION_REQUESTS_RATE")] InformationRequestsRate = 200,
        [pbr::OriginalName("API_LIMIT_ACCOUNTS_REQUESTS_RATE")] AccountsRequestsRate = 210,
        [pbr::OriginalName("API_LIMIT_SYMBOL_RESOLUTION_REQUESTS_RATE")] SymbolResolutionRequestsRate = 220,
        [pbr::OriginalName("API_LIMIT_LAST_STATEMENT_BALANCES_RATE")] LastStatementBalancesRate = 230,
        [pbr::OriginalName("API_LIMIT_CURRENCY_RATES_REQUESTS_RATE")] CurrencyRatesRequestsRate = 240,
        [pbr::OriginalName("API_LIMIT_CURRENCY_RATE_SOURCES_REQUESTS_RATE")] CurrencyRateSourcesRequestsRate = 241,
        /// <summary>
        /// 250 and 251 pair a RequestsInProcessing entry with a Subscriptions entry for the same
        /// area. The same x0/x1 pairing appears at 270-271, 280-281, 290-291, 340-341 and 360-361.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_SESSION_INFORMATION_REQUESTS_IN_PROCESSING")] SessionInformationRequestsInProcessing = 250,
        [pbr::OriginalName("API_LIMIT_SESSION_INFORMATION_SUBSCRIPTIONS")] SessionInformationSubscriptions = 251,
        [pbr::OriginalName("API_LIMIT_HISTORICAL_ORDERS_REQUESTS_IN_PROCESSING")] HistoricalOrdersRequestsInProcessing = 260,
        /// <summary>
        /// HistoricalOrdersDays ends in Days rather than one of the usual suffixes.
        /// ConnectionsPerIp, SocketUnreadyPeriodToCloseConnection, TradeRoutingAccounts and
        /// MarketDataDelayToCloseConnection also fall outside that pattern, so any grouping of
        /// members by name suffix has to handle them separately.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_HISTORICAL_ORDERS_DAYS")] HistoricalOrdersDays = 261,
        [pbr::OriginalName("API_LIMIT_OPTION_MATURITY_LIST_REQUESTS_IN_PROCESSING")] OptionMaturityListRequestsInProcessing = 270,
        [pbr::OriginalName("API_LIMIT_OPTION_MATURITY_LIST_SUBSCRIPTIONS")] OptionMaturityListSubscriptions = 271,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_REQUESTS_IN_PROCESSING")] InstrumentGroupRequestsInProcessing = 280,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_SUBSCRIPTIONS")] InstrumentGroupSubscriptions = 281,
        [pbr::OriginalName("API_LIMIT_AT_THE_MONEY_STRIKE_REQUESTS_IN_PROCESSING")] AtTheMoneyStrikeRequestsInProcessing = 290,
        [pbr::OriginalName("API_LIMIT_AT_THE_MONEY_STRIKE_SUBSCRIPTIONS")] AtTheMoneyStrikeSubscriptions = 291,
        [pbr::OriginalName("API_LIMIT_STRATEGY_DEFINITION_REQUESTS_RATE")] StrategyDefinitionRequestsRate = 300,
        [pbr::OriginalName("API_LIMIT_SESSION_TIME_RANGE_REQUESTS_IN_PROCESSING")] SessionTimeRangeRequestsInProcessing = 310,
        [pbr::OriginalName("API_LIMIT_TRADING_DAY_TIME_RANGE_REQUESTS_IN_PROCESSING")] TradingDayTimeRangeRequestsInProcessing = 320,
        [pbr::OriginalName("API_LIMIT_ORDER_ENTITLEMENT_REQUESTS_IN_PROCESSING")] OrderEntitlementRequestsInProcessing = 330,
        [pbr::OriginalName("API_LIMIT_SYMBOL_CATEGORY_LIST_REQUESTS_IN_PROCESSING")] SymbolCategoryListRequestsInProcessing = 340,
        [pbr::OriginalName("API_LIMIT_SYMBOL_CATEGORY_LIST_SUBSCRIPTIONS")] SymbolCategoryListSubscriptions = 341,
        [pbr::OriginalName("API_LIMIT_SYMBOL_CATEGORY_REQUESTS_IN_PROCESSING")] SymbolCategoryRequestsInProcessing = 350,
        [pbr::OriginalName("API_LIMIT_SYMBOL_CATEGORY_SUBSCRIPTIONS")] SymbolCategorySubscriptions = 351,
        [pbr::OriginalName("API_LIMIT_SYMBOL_LIST_REQUESTS_IN_PROCESSING")] SymbolListRequestsInProcessing = 360,
        [pbr::OriginalName("API_LIMIT_SYMBOL_LIST_SUBSCRIPTIONS")] SymbolListSubscriptions = 361,
        /// <summary>
        /// Here 370 is the Rate and 371 is RequestsInProcessing, while at 250 the x0 slot holds
        /// RequestsInProcessing. The last digit alone therefore does not tell which kind of limit a
        /// member is.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_SYMBOL_REQUESTS_RATE")] SymbolRequestsRate = 370,
        [pbr::OriginalName("API_LIMIT_SYMBOL_REQUESTS_IN_PROCESSING")] SymbolRequestsInProcessing = 371,
        [pbr::OriginalName("API_LIMIT_ALGO_STRATEGY_DEFINITION_REQUESTS_IN_PROCESSING")] AlgoStrategyDefinitionRequestsInProcessing = 380,
        /// <summary>
        /// This one member at 390 carries both the Subscriptions and the RequestsInProcessing
        /// suffix, instead of taking two numbers as other areas do.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_API_LIMITS_SUBSCRIPTIONS_AND_REQUESTS_IN_PROCESSING")] ApiLimitsSubscriptionsAndRequestsInProcessing = 390,
        [pbr::OriginalName("API_LIMIT_CONTRIBUTOR_METADATA_REQUESTS_RATE")] ContributorMetadataRequestsRate = 400,
        [pbr::OriginalName("API_LIMIT_CONTRIBUTOR_METADATA_REQUESTS_IN_PROCESSING")] ContributorMetadataRequestsInProcessing = 401,
        [pbr::OriginalName("API_LIMIT_CONTRIBUTOR_METADATA_SUBSCRIPTIONS")] ContributorMetadataSubscriptions = 402,
        [pbr::OriginalName("API_LIMIT_BROKERAGE_TRADING_FEATURE_ENTITLEMENT_REQUESTS_IN_PROCESSING")] BrokerageTradingFeatureEntitlementRequestsInProcessing = 410,
        [pbr::OriginalName("API_LIMIT_ORDER_STATUS_REQUESTS_RATE")] OrderStatusRequestsRate = 420,
        [pbr::OriginalName("API_LIMIT_PRODUCT_SEARCH_REQUESTS_RATE")] ProductSearchRequestsRate = 430,
        [pbr::OriginalName("API_LIMIT_PRODUCT_SEARCH_REQUESTS_IN_PROCESSING")] ProductSearchRequestsInProcessing = 431,
        [pbr::OriginalName("API_LIMIT_SYMBOL_CATEGORY_LIST_BY_INSTRUMENT_TYPE_REQUESTS_RATE")] SymbolCategoryListByInstrumentTypeRequestsRate = 440,
        [pbr::OriginalName("API_LIMIT_SYMBOL_CATEGORY_LIST_BY_INSTRUMENT_TYPE_REQUESTS_IN_PROCESSING")] SymbolCategoryListByInstrumentTypeRequestsInProcessing = 441,
        [pbr::OriginalName("API_LIMIT_MARKET_STATE_METADATA_REQUESTS_RATE")] MarketStateMetadataRequestsRate = 450,
        [pbr::OriginalName("API_LIMIT_MARKET_STATE_METADATA_REQUESTS_IN_PROCESSING")] MarketStateMetadataRequestsInProcessing = 451,
        [pbr::OriginalName("API_LIMIT_MARKET_STATE_METADATA_SUBSCRIPTIONS")] MarketStateMetadataSubscriptions = 452,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_DEFINITION_REQUESTS_RATE")] InstrumentDefinitionRequestsRate = 460,
        [pbr::OriginalName("API_LIMIT_EXCHANGE_METADATA_REQUESTS_IN_PROCESSING")] ExchangeMetadataRequestsInProcessing = 470,
        [pbr::OriginalName("API_LIMIT_EXCHANGE_METADATA_SUBSCRIPTIONS")] ExchangeMetadataSubscriptions = 471,
        [pbr::OriginalName("API_LIMIT_ENTITLEMENT_REQUESTS_SUBSCRIPTIONS")] EntitlementRequestsSubscriptions = 480,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_BY_SECURITIES_REQUESTS_RATE")] InstrumentGroupBySecuritiesRequestsRate = 490,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_BY_SECURITIES_REQUESTS_IN_PROCESSING")] InstrumentGroupBySecuritiesRequestsInProcessing = 491,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_BY_SECURITIES_SUBSCRIPTIONS")] InstrumentGroupBySecuritiesSubscriptions = 492,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_BY_EXCHANGE_REQUESTS_RATE")] InstrumentGroupByExchangeRequestsRate = 500,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_BY_EXCHANGE_REQUESTS_IN_PROCESSING")] InstrumentGroupByExchangeRequestsInProcessing = 501,
        [pbr::OriginalName("API_LIMIT_INSTRUMENT_GROUP_BY_EXCHANGE_SUBSCRIPTIONS")] InstrumentGroupByExchangeSubscriptions = 502,
        [pbr::OriginalName("API_LIMIT_EXCHANGE_SECURITIES_REQUESTS_RATE")] ExchangeSecuritiesRequestsRate = 510,
        [pbr::OriginalName("API_LIMIT_EXCHANGE_SECURITIES_REQUESTS_IN_PROCESSING")] ExchangeSecuritiesRequestsInProcessing = 511,
        [pbr::OriginalName("API_LIMIT_EXCHANGE_SECURITIES_SUBSCRIPTIONS")] ExchangeSecuritiesSubscriptions = 512,
        [pbr::OriginalName("API_LIMIT_COUNTRY_LIST_REQUESTS_RATE")] CountryListRequestsRate = 520,
        [pbr::OriginalName("API_LIMIT_COUNTRY_LIST_REQUESTS_IN_PROCESSING")] CountryListRequestsInProcessing = 521,
        [pbr::OriginalName("API_LIMIT_COUNTRY_LIST_SUBSCRIPTIONS")] CountryListSubscriptions = 522,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_LIST_REQUESTS_RATE")] CalendarEventListRequestsRate = 530,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_LIST_REQUESTS_IN_PROCESSING")] CalendarEventListRequestsInProcessing = 531,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_LIST_SUBSCRIPTIONS")] CalendarEventListSubscriptions = 532,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_PROVIDER_LIST_REQUESTS_RATE")] CalendarEventProviderListRequestsRate = 540,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_PROVIDER_LIST_REQUESTS_IN_PROCESSING")] CalendarEventProviderListRequestsInProcessing = 541,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_PROVIDER_LIST_SUBSCRIPTIONS")] CalendarEventProviderListSubscriptions = 542,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_TYPE_LIST_REQUESTS_RATE")] CalendarEventTypeListRequestsRate = 550,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_TYPE_LIST_REQUESTS_IN_PROCESSING")] CalendarEventTypeListRequestsInProcessing = 551,
        [pbr::OriginalName("API_LIMIT_CALENDAR_EVENT_TYPE_LIST_SUBSCRIPTIONS")] CalendarEventTypeListSubscriptions = 552,
        /// <summary>
        /// After 552 the numbering skips to 600, and from here each area opens its own hundred
        /// (600, 700, 800) with only two or three members in it.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_TRADE_ROUTING_ACCOUNTS")] TradeRoutingAccounts = 600,
        [pbr::OriginalName("API_LIMIT_TRADE_SUBSCRIPTIONS")] TradeSubscriptions = 610,
        [pbr::OriginalName("API_LIMIT_TRADE_SUBSCRIPTIONS_ACCOUNTS")] TradeSubscriptionsAccounts = 611,
        [pbr::OriginalName("API_LIMIT_ORDER_REQUESTS_RATE")] OrderRequestsRate = 700,
        [pbr::OriginalName("API_LIMIT_ORDER_REQUESTS_ACCOUNT_RATE")] OrderRequestsAccountRate = 701,
        [pbr::OriginalName("API_LIMIT_MARKET_DATA_SUBSCRIPTION_RATE")] MarketDataSubscriptionRate = 800,
        [pbr::OriginalName("API_LIMIT_MARKET_DATA_SUBSCRIPTIONS")] MarketDataSubscriptions = 801,
        [pbr::OriginalName("API_LIMIT_MARKET_DATA_DELAY_TO_CLOSE_CONNECTION")] MarketDataDelayToCloseConnection = 810,
        /// <summary>
        /// After 810 the numbering resumes at 1000, so values 811 through 999 have no member.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_HISTORICAL_REQUESTS_IN_PROCESSING")] HistoricalRequestsInProcessing = 1000,
        [pbr::OriginalName("API_LIMIT_HISTORICAL_SUBSCRIPTIONS")] HistoricalSubscriptions = 1001,
        [pbr::OriginalName("API_LIMIT_TIME_AND_SALES_REQUESTS_RATE")] TimeAndSalesRequestsRate = 1010,
        [pbr::OriginalName("API_LIMIT_TIME_BAR_REQUESTS_RATE")] TimeBarRequestsRate = 1020,
        [pbr::OriginalName("API_LIMIT_VOLUME_PROFILE_REQUESTS_CONTRACT_AND_RANGE_RATE")] VolumeProfileRequestsContractAndRangeRate = 1030,
        [pbr::OriginalName("API_LIMIT_NON_TIMED_BAR_REQUESTS_RATE")] NonTimedBarRequestsRate = 1040,
        /// <summary>
        /// RuleRequestsRate takes 1201. No member lies between 1040 and 1201, so 1200 itself is
        /// unnamed.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_RULE_REQUESTS_RATE")] RuleRequestsRate = 1201,
        /// <summary>
        /// Reserved1 gives 1300 a named member, so 1300 prints as "Reserved1" and passes
        /// Enum.IsDefined. The entries that follow fill 1301 to 1305 in order.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_RESERVED1")] Reserved1 = 1300,
        [pbr::OriginalName("API_LIMIT_PUBLISH_UNPUBLISH_PREVIEW_CONTRACT_REQUESTS_RATE")] PublishUnpublishPreviewContractRequestsRate = 1301,
        [pbr::OriginalName("API_LIMIT_PUBLISH_UNPUBLISH_PUBLISHED_CONTRACT_REQUESTS_RATE")] PublishUnpublishPublishedContractRequestsRate = 1302,
        [pbr::OriginalName("API_LIMIT_GET_SECURITY_PARAMETERS_REQUESTS_RATE")] GetSecurityParametersRequestsRate = 1303,
        [pbr::OriginalName("API_LIMIT_SET_SECURITY_PARAMETERS_REQUESTS_RATE")] SetSecurityParametersRequestsRate = 1304,
        [pbr::OriginalName("API_LIMIT_GET_CONTRACT_PARAMETERS_REQUESTS_RATE")] GetContractParametersRequestsRate = 1305,
        [pbr::OriginalName("API_LIMIT_OTC_INSTANCES_SUBSCRIPTIONS")] OtcInstancesSubscriptions = 1400,
        [pbr::OriginalName("API_LIMIT_HEDGE_BOOKS_SUBSCRIPTIONS")] HedgeBooksSubscriptions = 1410,
        [pbr::OriginalName("API_LIMIT_HEDGE_BOOK_DETAILS_REQUESTS_RATE")] HedgeBookDetailsRequestsRate = 1420,
        [pbr::OriginalName("API_LIMIT_HEDGE_BOOK_DETAILS_REQUESTS_IN_PROCESSING")] HedgeBookDetailsRequestsInProcessing = 1421,
        [pbr::OriginalName("API_LIMIT_HEDGE_BOOK_DETAILS_SUBSCRIPTIONS")] HedgeBookDetailsSubscriptions = 1422,
        [pbr::OriginalName("API_LIMIT_OFFSET_HEDGE_BALANCE_REQUESTS_RATE")] OffsetHedgeBalanceRequestsRate = 1430,
        [pbr::OriginalName("API_LIMIT_CHANGE_OTC_STATE_REQUESTS_RATE")] ChangeOtcStateRequestsRate = 1440,
        [pbr::OriginalName("API_LIMIT_FILL_CASH_ORDER_REQUESTS_RATE")] FillCashOrderRequestsRate = 1450,
        [pbr::OriginalName("API_LIMIT_BALANCE_ITEMS_LINKS_REQUESTS_RATE")] BalanceItemsLinksRequestsRate = 1460,
        [pbr::OriginalName("API_LIMIT_ARCHIVE_HEDGE_BALANCE_DETAILS_REQUESTS_RATE")] ArchiveHedgeBalanceDetailsRequestsRate = 1470,
        [pbr::OriginalName("API_LIMIT_TAIL_MANAGEMENT_CONFIGURATION_SUBSCRIPTIONS")] TailManagementConfigurationSubscriptions = 1480,
        [pbr::OriginalName("API_LIMIT_UPDATE_TAIL_MANAGEMENT_CONFIGURATION_REQUESTS_RATE")] UpdateTailManagementConfigurationRequestsRate = 1490,
        /// <summary>
        /// 10000 and 10010 are declared between 1490 and 1500, out of numeric order. Declaration
        /// order has no effect on the values. Enum.GetValues and Enum.GetNames return members
        /// sorted by value, so there these two come last, after RfqSubscriptionRequestsRate at
        /// 1700.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_TAIL_MANAGEMENT_CONFIGURATION_METADATA_REQUESTS_RATE")] TailManagementConfigurationMetadataRequestsRate = 10000,
        [pbr::OriginalName("API_LIMIT_RESERVED2")] Reserved2 = 10010,
        /// <summary>
        /// Numbering resumes at 1500, continuing from 1490, the last member before the 10000 pair.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_RFQ_REQUESTS_ACCOUNT_RATE")] RfqRequestsAccountRate = 1500,
        /// <summary>
        /// 1600 and 1601 again pair a Rate with a Subscriptions entry for one area.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_OPTION_CALCULATION_REQUESTS_RATE")] OptionCalculationRequestsRate = 1600,
        [pbr::OriginalName("API_LIMIT_OPTION_CALCULATION_SUBSCRIPTIONS")] OptionCalculationSubscriptions = 1601,
        /// <summary>
        /// 1700 is the highest value below 10000. A new member must avoid 10000 and 10010 as well
        /// as the numbers already taken here.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_RFQ_SUBSCRIPTION_REQUESTS_RATE")] RfqSubscriptionRequestsRate = 1700,
    }

    /// <summary>
    /// Status values for one limit entry. Only Success sits in the low range; Failure and NotFound
    /// start at 101, leaving 2 through 100 without members. A test for success has to compare with
    /// Success itself, because Unspecified (0) is neither Success nor Failure.
    /// </summary>
    public enum ApiLimitEntryStatusCode
    {
        /// <summary>
        /// Zero means unset, so a status that was never written reads as Unspecified, not as
        /// Success or Failure.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_ENTRY_STATUS_CODE_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("API_LIMIT_ENTRY_STATUS_CODE_SUCCESS")] Success = 1,
        /// <summary>
        /// 102 and 103 have no member here. 101 and 104 carry Failure and NotFound in
        /// BarReportStatusCode too, so the two enums agree on those codes.
        /// </summary>
        [pbr::OriginalName("API_LIMIT_ENTRY_STATUS_CODE_FAILURE")] Failure = 101,
        [pbr::OriginalName("API_LIMIT_ENTRY_STATUS_CODE_NOT_FOUND")] NotFound = 104,
    }
}
