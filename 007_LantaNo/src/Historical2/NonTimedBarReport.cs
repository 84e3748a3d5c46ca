/*
 * Holds one response to a request for bars that are not built on fixed time intervals, and moves
 * it to and from the protobuf wire format. It carries a request id, a status code, optional
 * details, an invalidated time range, an up-to time, three completion flags, and five lists, one
 * for each bar kind. Scalar fields track presence with bits in a single int, so a field set to its
 * default is still written. Parsing goes through InternalMergeFrom, serialization through
 * InternalWriteTo, and CalculateSize must count the same fields. MergeFrom overwrites only the
 * scalars the other message has set, merges Details, and appends to the bar lists.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Historical2 {

#region Messages
/// <summary>Non-timer bar history request response</summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class NonTimedBarReport : pb::IMessage<NonTimedBarReport>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds an empty report for each parse; Parser.ParseFrom fills it
  /// through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<NonTimedBarReport> _parser = new pb::MessageParser<NonTimedBarReport>(() => new NonTimedBarReport());
  /// <summary>
  /// Fields read with tags this type does not handle are kept here, so WriteTo writes them out
  /// again and a read-then-write cycle keeps them; it stays null until the first unknown field
  /// arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the scalar fields: 1 request_id, 2 status_code, 4 invalidated_from_utc_time,
  /// 8 invalidated_to_utc_time, 16 up_to_utc_time, 32 truncated_by_bar_count, 64
  /// is_report_complete, 128 reached_start_of_data. Details and the lists have no bit here; a null
  /// Details and empty lists mean absent.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// Exposes the shared parser, so callers do not need a new parser for each message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<NonTimedBarReport> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up the message's schema by its position in the descriptor's message list, so this index
  /// must follow the order of messages there.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Historical2.Historical2Reflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Fields get their initial values before OnConstruction runs, so the hook sees an empty report
  /// with no presence bits set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public NonTimedBarReport() {
    OnConstruction();
  }

  /// <summary>
  /// Optional hook that a partial part of this class may implement; if none does, the call in the
  /// constructor is removed.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public NonTimedBarReport(NonTimedBarReport other) : this() {
    // Copying the presence bits first means each copied scalar keeps its set or unset state, not
    // just its value.
    _hasBits0 = other._hasBits0;
    requestId_ = other.requestId_;
    statusCode_ = other.statusCode_;
    // A null Details stays null in the copy, so presence of the nested message carries over.
    details_ = other.details_ != null ? other.details_.Clone() : null;
    invalidatedFromUtcTime_ = other.invalidatedFromUtcTime_;
    invalidatedToUtcTime_ = other.invalidatedToUtcTime_;
    upToUtcTime_ = other.upToUtcTime_;
    truncatedByBarCount_ = other.truncatedByBarCount_;
    isReportComplete_ = other.isReportComplete_;
    reachedStartOfData_ = other.reachedStartOfData_;
    // Each list in the copy is a new RepeatedField made by Clone, so adding to or removing from
    // one report's list does not change the other's.
    constantVolumeBars_ = other.constantVolumeBars_.Clone();
    pointAndFigureBars_ = other.pointAndFigureBars_.Clone();
    renkoBars_ = other.renkoBars_.Clone();
    rangeBars_ = other.rangeBars_.Clone();
    tickBars_ = other.tickBars_.Clone();
    // Unknown fields are copied too, so a cloned report writes the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Same as the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public NonTimedBarReport Clone() {
    return new NonTimedBarReport(this);
  }

  /// <summary>Field number for the "request_id" field.</summary>
  public const int RequestIdFieldNumber = 1;
  /// <summary>
  /// Value the getter returns while bit 1 is clear.
  /// </summary>
  private readonly static uint RequestIdDefaultValue = 0;

  private uint requestId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint RequestId {
    // When bit 1 is clear the stored value is ignored; after ClearRequestId the old value may
    // still sit in requestId_ but reads return 0.
    get { if ((_hasBits0 & 1) != 0) { return requestId_; } else { return RequestIdDefaultValue; } }
    set {
      // Setting bit 1 even for 0 makes the field present, so WriteTo writes it and HasRequestId
      // reports true.
      _hasBits0 |= 1;
      requestId_ = value;
    }
  }
  /// <summary>Gets whether the "request_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasRequestId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "request_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearRequestId() {
    // Only the bit is cleared; the getter then falls back to the default and WriteTo skips the
    // field.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "status_code" field.</summary>
  public const int StatusCodeFieldNumber = 2;
  private readonly static uint StatusCodeDefaultValue = 0;

  /// <summary>
  /// Uses bit 2 with the same get, set and clear rules as request_id.
  /// </summary>
  private uint statusCode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint StatusCode {
    // Reads 0 while bit 2 is clear.
    get { if ((_hasBits0 & 2) != 0) { return statusCode_; } else { return StatusCodeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      statusCode_ = value;
    }
  }
  /// <summary>Gets whether the "status_code" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasStatusCode {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "status_code" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearStatusCode() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "details" field.</summary>
  public const int DetailsFieldNumber = 3;
  /// <summary>
  /// Message field with no presence bit; null means absent, and both WriteTo and CalculateSize test
  /// for null.
  /// </summary>
  private global::Shared1.Text details_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Shared1.Text Details {
    get { return details_; }
    // Assigning null removes the field from the output; any other value is written as a nested
    // message.
    set {
      details_ = value;
    }
  }

  /// <summary>Field number for the "invalidated_from_utc_time" field.</summary>
  public const int InvalidatedFromUtcTimeFieldNumber = 4;
  private readonly static long InvalidatedFromUtcTimeDefaultValue = 0L;

  /// <summary>
  /// Stored plainly but written with zigzag encoding, as the SInt64 calls below show.
  /// </summary>
  private long invalidatedFromUtcTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long InvalidatedFromUtcTime {
    // Reads 0 while bit 4 is clear.
    get { if ((_hasBits0 & 4) != 0) { return invalidatedFromUtcTime_; } else { return InvalidatedFromUtcTimeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      invalidatedFromUtcTime_ = value;
    }
  }
  /// <summary>Gets whether the "invalidated_from_utc_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasInvalidatedFromUtcTime {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "invalidated_from_utc_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearInvalidatedFromUtcTime() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "invalidated_to_utc_time" field.</summary>
  public const int InvalidatedToUtcTimeFieldNumber = 5;
  private readonly static long InvalidatedToUtcTimeDefaultValue = 0L;

  /// <summary>
  /// Same zigzag encoding and rules as invalidated_from_utc_time, with bit 8.
  /// </summary>
  private long invalidatedToUtcTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long InvalidatedToUtcTime {
    // Reads 0 while bit 8 is clear.
    get { if ((_hasBits0 & 8) != 0) { return invalidatedToUtcTime_; } else { return InvalidatedToUtcTimeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      invalidatedToUtcTime_ = value;
    }
  }
  /// <summary>Gets whether the "invalidated_to_utc_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasInvalidatedToUtcTime {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "invalidated_to_utc_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearInvalidatedToUtcTime() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "up_to_utc_time" field.</summary>
  public const int UpToUtcTimeFieldNumber = 6;
  private readonly static long UpToUtcTimeDefaultValue = 0L;

  /// <summary>
  /// Unlike the two invalidated times, this one is written as a plain int64 varint.
  /// </summary>
  private long upToUtcTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long UpToUtcTime {
    // Reads 0 while bit 16 is clear.
    get { if ((_hasBits0 & 16) != 0) { return upToUtcTime_; } else { return UpToUtcTimeDefaultValue; } }
    set {
      _hasBits0 |= 16;
      upToUtcTime_ = value;
    }
  }
  /// <summary>Gets whether the "up_to_utc_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasUpToUtcTime {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "up_to_utc_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearUpToUtcTime() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "truncated_by_bar_count" field.</summary>
  public const int TruncatedByBarCountFieldNumber = 7;
  private readonly static bool TruncatedByBarCountDefaultValue = false;

  /// <summary>
  /// Uses bit 32; the default read while unset is false.
  /// </summary>
  private bool truncatedByBarCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool TruncatedByBarCount {
    // Reads false while bit 32 is clear.
    get { if ((_hasBits0 & 32) != 0) { return truncatedByBarCount_; } else { return TruncatedByBarCountDefaultValue; } }
    set {
      _hasBits0 |= 32;
      truncatedByBarCount_ = value;
    }
  }
  /// <summary>Gets whether the "truncated_by_bar_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasTruncatedByBarCount {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "truncated_by_bar_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearTruncatedByBarCount() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "is_report_complete" field.</summary>
  public const int IsReportCompleteFieldNumber = 8;
  /// <summary>
  /// Unlike the other flags, the unset default is true, so a new report reads IsReportComplete as
  /// true even though isReportComplete_ holds false.
  /// </summary>
  private readonly static bool IsReportCompleteDefaultValue = true;

  private bool isReportComplete_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool IsReportComplete {
    // Example: new report reads true; after IsReportComplete = false it reads false and is
    // written; after ClearIsReportComplete it reads true again and is not written.
    get { if ((_hasBits0 & 64) != 0) { return isReportComplete_; } else { return IsReportCompleteDefaultValue; } }
    set {
      _hasBits0 |= 64;
      isReportComplete_ = value;
    }
  }
  /// <summary>Gets whether the "is_report_complete" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasIsReportComplete {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "is_report_complete" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearIsReportComplete() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "reached_start_of_data" field.</summary>
  public const int ReachedStartOfDataFieldNumber = 14;
  /// <summary>
  /// Field number 14 but presence bit 128, the next free bit after field 8; bits follow declaration
  /// order among scalars, not field numbers.
  /// </summary>
  private readonly static bool ReachedStartOfDataDefaultValue = false;

  private bool reachedStartOfData_;
  /// <summary>
  /// Whether or not the report reached the start of available data.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool ReachedStartOfData {
    // Reads false while bit 128 is clear.
    get { if ((_hasBits0 & 128) != 0) { return reachedStartOfData_; } else { return ReachedStartOfDataDefaultValue; } }
    set {
      _hasBits0 |= 128;
      reachedStartOfData_ = value;
    }
  }
  /// <summary>Gets whether the "reached_start_of_data" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasReachedStartOfData {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "reached_start_of_data" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearReachedStartOfData() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "constant_volume_bars" field.</summary>
  public const int ConstantVolumeBarsFieldNumber = 9;
  /// <summary>
  /// Codec for the repeated message field; 74 is the tag (9 &lt;&lt; 3) | 2, field 9 with wire type
  /// 2, length-delimited.
  /// </summary>
  private static readonly pb::FieldCodec<global::Historical2.ConstantVolumeBar> _repeated_constantVolumeBars_codec
      = pb::FieldCodec.ForMessage(74, global::Historical2.ConstantVolumeBar.Parser);
  /// <summary>
  /// Readonly and created with the report, so it is never null; the property returns this same list
  /// and callers add bars in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::Historical2.ConstantVolumeBar> constantVolumeBars_ = new pbc::RepeatedField<global::Historical2.ConstantVolumeBar>();
  /// <summary>
  /// Constant volume bars
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Historical2.ConstantVolumeBar> ConstantVolumeBars {
    get { return constantVolumeBars_; }
  }

  /// <summary>Field number for the "point_and_figure_bars" field.</summary>
  public const int PointAndFigureBarsFieldNumber = 10;
  /// <summary>
  /// Tag 82 is (10 &lt;&lt; 3) | 2, field 10 as length-delimited messages.
  /// </summary>
  private static readonly pb::FieldCodec<global::Historical2.PointAndFigureBar> _repeated_pointAndFigureBars_codec
      = pb::FieldCodec.ForMessage(82, global::Historical2.PointAndFigureBar.Parser);
  /// <summary>
  /// Never null; an empty list writes no bytes.
  /// </summary>
  private readonly pbc::RepeatedField<global::Historical2.PointAndFigureBar> pointAndFigureBars_ = new pbc::RepeatedField<global::Historical2.PointAndFigureBar>();
  /// <summary>
  /// Point and figure bars
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Historical2.PointAndFigureBar> PointAndFigureBars {
    get { return pointAndFigureBars_; }
  }

  /// <summary>Field number for the "renko_bars" field.</summary>
  public const int RenkoBarsFieldNumber = 11;
  /// <summary>
  /// Tag 90 is (11 &lt;&lt; 3) | 2, field 11 as length-delimited messages.
  /// </summary>
  private static readonly pb::FieldCodec<global::Historical2.RenkoBar> _repeated_renkoBars_codec
      = pb::FieldCodec.ForMessage(90, global::Historical2.RenkoBar.Parser);
  /// <summary>
  /// Never null; an empty list writes no bytes.
  /// </summary>
  private readonly pbc::RepeatedField<global::Historical2.RenkoBar> renkoBars_ = new pbc::RepeatedField<global::Historical2.RenkoBar>();
  /// <summary>
  /// Renko bars
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Historical2.RenkoBar> RenkoBars {
    get { return renkoBars_; }
  }

  /// <summary>Field number for the "range_bars" field.</summary>
  public const int RangeBarsFieldNumber = 12;
  /// <summary>
  /// Tag 98 is (12 &lt;&lt; 3) | 2, field 12 as length-delimited messages.
  /// </summary>
  private static readonly pb::FieldCodec<global::Historical2.RangeBar> _repeated_rangeBars_codec
      = pb::FieldCodec.ForMessage(98, global::Historical2.RangeBar.Parser);
  /// <summary>
  /// Never null; an empty list writes no bytes.
  /// </summary>
  private readonly pbc::RepeatedField<global::Historical2.RangeBar> rangeBars_ = new pbc::RepeatedField<global::Historical2.RangeBar>();
  /// <summary>
  /// Range bars
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Historical2.RangeBar> RangeBars {
    get { return rangeBars_; }
  }

  /// <summary>Field number for the "tick_bars" field.</summary>
  public const int TickBarsFieldNumber = 13;
  /// <summary>
  /// Tag 106 is (13 &lt;&lt; 3) | 2, field 13 as length-delimited messages.
  /// </summary>
  private static readonly pb::FieldCodec<global::Historical2.TickBar> _repeated_tickBars_codec
      = pb::FieldCodec.ForMessage(106, global::Historical2.TickBar.Parser);
  /// <summary>
  /// Never null; an empty list writes no bytes.
  /// </summary>
  private readonly pbc::RepeatedField<global::Historical2.TickBar> tickBars_ = new pbc::RepeatedField<global::Historical2.TickBar>();
  /// <summary>
  /// Tick bars
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Historical2.TickBar> TickBars {
    get { return tickBars_; }
  }

  /// <summary>
  /// A non-report object becomes null through the as cast, and the typed overload returns false for
  /// it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as NonTimedBarReport);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(NonTimedBarReport other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so an unset field and one set to its default
    // compare equal; RequestId unset and RequestId = 0 both give 0.
    if (RequestId != other.RequestId) return false;
    if (StatusCode != other.StatusCode) return false;
    // object.Equals treats two null Details as equal and one null against one set as unequal.
    if (!object.Equals(Details, other.Details)) return false;
    if (InvalidatedFromUtcTime != other.InvalidatedFromUtcTime) return false;
    if (InvalidatedToUtcTime != other.InvalidatedToUtcTime) return false;
    if (UpToUtcTime != other.UpToUtcTime) return false;
    if (TruncatedByBarCount != other.TruncatedByBarCount) return false;
    if (IsReportComplete != other.IsReportComplete) return false;
    if (ReachedStartOfData != other.ReachedStartOfData) return false;
    // The lists compare element by element in order, so the same bars in another order make the
    // reports unequal.
    if(!constantVolumeBars_.Equals(other.constantVolumeBars_)) return false;
    if(!pointAndFigureBars_.Equals(other.pointAndFigureBars_)) return false;
    if(!renkoBars_.Equals(other.renkoBars_)) return false;
    if(!rangeBars_.Equals(other.rangeBars_)) return false;
    if(!tickBars_.Equals(other.tickBars_)) return false;
    // Unknown fields take part too, so two reports that differ only in fields this type does not
    // handle are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Scalars join the hash only when their presence bit is set, and each part is combined with
    // XOR.
    int hash = 1;
    if (HasRequestId) hash ^= RequestId.GetHashCode();
    if (HasStatusCode) hash ^= StatusCode.GetHashCode();
    // Details joins the hash only when not null, matching how it is written.
    if (details_ != null) hash ^= Details.GetHashCode();
    if (HasInvalidatedFromUtcTime) hash ^= InvalidatedFromUtcTime.GetHashCode();
    if (HasInvalidatedToUtcTime) hash ^= InvalidatedToUtcTime.GetHashCode();
    if (HasUpToUtcTime) hash ^= UpToUtcTime.GetHashCode();
    if (HasTruncatedByBarCount) hash ^= TruncatedByBarCount.GetHashCode();
    if (HasIsReportComplete) hash ^= IsReportComplete.GetHashCode();
    if (HasReachedStartOfData) hash ^= ReachedStartOfData.GetHashCode();
    // The lists always join the hash; their hash depends on their contents.
    hash ^= constantVolumeBars_.GetHashCode();
    hash ^= pointAndFigureBars_.GetHashCode();
    hash ^= renkoBars_.GetHashCode();
    hash ^= rangeBars_.GetHashCode();
    hash ^= tickBars_.GetHashCode();
    // Unknown fields join only after at least one has been read.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Gives a JSON form for debugging, which DebuggerDisplay also shows.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // The stream calls back into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each scalar is written only when its bit is set; tag 8 is (1 << 3) | 0, field 1 as a varint.
    if (HasRequestId) {
      output.WriteRawTag(8);
      output.WriteUInt32(RequestId);
    }
    if (HasStatusCode) {
      output.WriteRawTag(16);
      output.WriteUInt32(StatusCode);
    }
    // Tag 26 is (3 << 3) | 2; WriteMessage writes the nested size first and then its bytes.
    if (details_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Details);
    }
    if (HasInvalidatedFromUtcTime) {
      output.WriteRawTag(32);
      // Zigzag encoding maps -1 to 1 and 1 to 2, so small negative times take one byte.
      output.WriteSInt64(InvalidatedFromUtcTime);
    }
    if (HasInvalidatedToUtcTime) {
      output.WriteRawTag(40);
      output.WriteSInt64(InvalidatedToUtcTime);
    }
    if (HasUpToUtcTime) {
      output.WriteRawTag(48);
      // Plain int64 varint; a negative value such as -1 takes ten bytes here.
      output.WriteInt64(UpToUtcTime);
    }
    if (HasTruncatedByBarCount) {
      output.WriteRawTag(56);
      output.WriteBool(TruncatedByBarCount);
    }
    if (HasIsReportComplete) {
      output.WriteRawTag(64);
      output.WriteBool(IsReportComplete);
    }
    // Each list writes one tagged, length-prefixed entry per bar, using its codec; empty lists
    // write nothing.
    constantVolumeBars_.WriteTo(ref output, _repeated_constantVolumeBars_codec);
    pointAndFigureBars_.WriteTo(ref output, _repeated_pointAndFigureBars_codec);
    renkoBars_.WriteTo(ref output, _repeated_renkoBars_codec);
    rangeBars_.WriteTo(ref output, _repeated_rangeBars_codec);
    tickBars_.WriteTo(ref output, _repeated_tickBars_codec);
    // Field 14 is written after the lists for fields 9 to 13, so fields come out in field-number
    // order; tag 112 is (14 << 3) | 0.
    if (HasReachedStartOfData) {
      output.WriteRawTag(112);
      output.WriteBool(ReachedStartOfData);
    }
    // Unknown fields go last, in the form they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Must count exactly what InternalWriteTo writes, since the result is used for length prefixes
    // when this report is nested.
    int size = 0;
    if (HasRequestId) {
      // Every tag here is one byte because all field numbers are at most 15; example: RequestId
      // 300 needs a two-byte varint, so it adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
    }
    if (HasStatusCode) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StatusCode);
    }
    if (details_ != null) {
      // ComputeMessageSize includes the nested length prefix as well as the nested body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Details);
    }
    if (HasInvalidatedFromUtcTime) {
      // Uses the zigzag size to match WriteSInt64; -1 counts as 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeSInt64Size(InvalidatedFromUtcTime);
    }
    if (HasInvalidatedToUtcTime) {
      size += 1 + pb::CodedOutputStream.ComputeSInt64Size(InvalidatedToUtcTime);
    }
    if (HasUpToUtcTime) {
      // Uses the plain int64 size to match WriteInt64, so -1 counts as 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpToUtcTime);
    }
    if (HasTruncatedByBarCount) {
      // One tag byte plus one byte for the bool value, whether true or false.
      size += 1 + 1;
    }
    if (HasIsReportComplete) {
      size += 1 + 1;
    }
    if (HasReachedStartOfData) {
      size += 1 + 1;
    }
    // Each list adds tag, length prefix and body for every bar, and 0 when empty.
    size += constantVolumeBars_.CalculateSize(_repeated_constantVolumeBars_codec);
    size += pointAndFigureBars_.CalculateSize(_repeated_pointAndFigureBars_codec);
    size += renkoBars_.CalculateSize(_repeated_renkoBars_codec);
    size += rangeBars_.CalculateSize(_repeated_rangeBars_codec);
    size += tickBars_.CalculateSize(_repeated_tickBars_codec);
    // Counted only after at least one unknown field has been read.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(NonTimedBarReport other) {
    // A null source merges nothing.
    if (other == null) {
      return;
    }
    // Only scalars present in the source overwrite this report; a scalar left unset there keeps
    // this report's value.
    if (other.HasRequestId) {
      RequestId = other.RequestId;
    }
    if (other.HasStatusCode) {
      StatusCode = other.StatusCode;
    }
    // If the source has Details, this report gets an empty one first when needed and the source's
    // fields are merged in; an existing Details is merged into, not replaced.
    if (other.details_ != null) {
      if (details_ == null) {
        Details = new global::Shared1.Text();
      }
      Details.MergeFrom(other.Details);
    }
    if (other.HasInvalidatedFromUtcTime) {
      InvalidatedFromUtcTime = other.InvalidatedFromUtcTime;
    }
    if (other.HasInvalidatedToUtcTime) {
      InvalidatedToUtcTime = other.InvalidatedToUtcTime;
    }
    if (other.HasUpToUtcTime) {
      UpToUtcTime = other.UpToUtcTime;
    }
    if (other.HasTruncatedByBarCount) {
      TruncatedByBarCount = other.TruncatedByBarCount;
    }
    if (other.HasIsReportComplete) {
      IsReportComplete = other.IsReportComplete;
    }
    if (other.HasReachedStartOfData) {
      ReachedStartOfData = other.ReachedStartOfData;
    }
    // Lists are appended, not replaced; merging the same source twice adds its bars twice.
    constantVolumeBars_.Add(other.constantVolumeBars_);
    pointAndFigureBars_.Add(other.pointAndFigureBars_);
    renkoBars_.Add(other.renkoBars_);
    rangeBars_.Add(other.rangeBars_);
    tickBars_.Add(other.tickBars_);
    // Unknown fields from both reports are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // The stream calls back into InternalMergeFrom below through the IBufferMessage interface.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, or at the end of a length-limited nested message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 is an end-group tag; returning here leaves it for a caller that is reading a
    // group.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    // Cases switch on the full tag, field number and wire type together, so a known field number
    // with an unexpected wire type goes to default.
    switch(tag) {
        default:
          // Unrecognised tags are read and kept in _unknownFields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // When a scalar appears more than once, each read overwrites the last, so the last value
          // wins; setting through the property also marks it present.
          RequestId = input.ReadUInt32();
          break;
        }
        case 16: {
          StatusCode = input.ReadUInt32();
          break;
        }
        // A repeated Details tag merges into the existing message instead of starting a new one.
        case 26: {
          if (details_ == null) {
            Details = new global::Shared1.Text();
          }
          input.ReadMessage(Details);
          break;
        }
        case 32: {
          // Read with zigzag decoding to match WriteSInt64.
          InvalidatedFromUtcTime = input.ReadSInt64();
          break;
        }
        case 40: {
          InvalidatedToUtcTime = input.ReadSInt64();
          break;
        }
        case 48: {
          // Read as a plain int64 to match WriteInt64.
          UpToUtcTime = input.ReadInt64();
          break;
        }
        case 56: {
          TruncatedByBarCount = input.ReadBool();
          break;
        }
        case 64: {
          // Once read, the flag is present, even when false, and no longer falls back to the true
          // default.
          IsReportComplete = input.ReadBool();
          break;
        }
        case 74: {
          // Each occurrence of the tag adds entries to the list, so bars spread across the input
          // are collected in order.
          constantVolumeBars_.AddEntriesFrom(ref input, _repeated_constantVolumeBars_codec);
          break;
        }
        case 82: {
          pointAndFigureBars_.AddEntriesFrom(ref input, _repeated_pointAndFigureBars_codec);
          break;
        }
        case 90: {
          renkoBars_.AddEntriesFrom(ref input, _repeated_renkoBars_codec);
          break;
        }
        case 98: {
          rangeBars_.AddEntriesFrom(ref input, _repeated_rangeBars_codec);
          break;
        }
        case 106: {
          tickBars_.AddEntriesFrom(ref input, _repeated_tickBars_codec);
          break;
        }
        case 112: {
          // Tag 112 is (14 << 3) | 0, field 14 as a varint bool; it may show up anywhere in the
          // input, not only after the lists.
          ReachedStartOfData = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
