/*
 * Defines three protobuf enums for bars: the tick type a bar is built from, the status code of a
 * bar report and the bar's time unit. Each member's integer is its wire value, and OriginalName
 * holds the schema name Google.Protobuf reflection maps it to.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Historical2
{
    /// <summary>
    /// No member has the value 0. An unset field or default(BarBuildingTickType) holds 0, which has
    /// no name: it prints as "0" and Enum.IsDefined returns false. BarUnit behaves the same way.
    /// </summary>
    public enum BarBuildingTickType
    {
        [pbr::OriginalName("BAR_BUILDING_TICK_TYPE_BID")] Bid = 1,
        [pbr::OriginalName("BAR_BUILDING_TICK_TYPE_ASK")] Ask = 2,
        [pbr::OriginalName("BAR_BUILDING_TICK_TYPE_TRADE")] Trade = 3,
        [pbr::OriginalName("BAR_BUILDING_TICK_TYPE_SETTLEMENT")] Settlement = 4,
    }

    public enum BarReportStatusCode
    {
        /// <summary>
        /// Unlike the other enums, 0 here is Success, so an unset status or
        /// default(BarReportStatusCode) reads as Success. Values 0 to 5 are non-failure states, and
        /// failure codes start at 101.
        /// </summary>
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_SUCCESS")] Success = 0,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_SUBSCRIBED")] Subscribed = 1,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_DROPPED")] Dropped = 2,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_UPDATE")] Update = 3,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_DISCONNECTED")] Disconnected = 4,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_INVALIDATED")] Invalidated = 5,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_FAILURE")] Failure = 101,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_ACCESS_DENIED")] AccessDenied = 103,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_NOT_FOUND")] NotFound = 104,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_OUTSIDE_ALLOWED_RANGE")] OutsideAllowedRange = 105,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_INVALID_PARAMS")] InvalidParams = 106,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_ACTIVE_REQUESTS_LIMIT_VIOLATION")] ActiveRequestsLimitViolation = 107,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_SUBSCRIPTION_LIMIT_VIOLATION")] SubscriptionLimitViolation = 108,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_REQUEST_RATE_LIMIT_VIOLATION")] RequestRateLimitViolation = 109,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_NOT_SUPPORTED")] NotSupported = 110,
        [pbr::OriginalName("BAR_REPORT_STATUS_CODE_UPDATE_INTERVAL_OUTSIDE_ALLOWED_RANGE")] UpdateIntervalOutsideAllowedRange = 111,
    }

    public enum BarUnit
    {
        /// <summary>
        /// Units run from Year at 1 to Min at 8, so a larger integer means a shorter unit. For
        /// example, Min (8) &gt; Hour (7) numerically, even though an hour is longer.
        /// </summary>
        [pbr::OriginalName("BAR_UNIT_YEAR")] Year = 1,
        [pbr::OriginalName("BAR_UNIT_SEMI_ANNUAL")] SemiAnnual = 2,
        [pbr::OriginalName("BAR_UNIT_QUARTER")] Quarter = 3,
        [pbr::OriginalName("BAR_UNIT_MONTH")] Month = 4,
        [pbr::OriginalName("BAR_UNIT_WEEK")] Week = 5,
        [pbr::OriginalName("BAR_UNIT_DAY")] Day = 6,
        [pbr::OriginalName("BAR_UNIT_HOUR")] Hour = 7,
        [pbr::OriginalName("BAR_UNIT_MIN")] Min = 8,
    }
}
