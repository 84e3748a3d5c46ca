/*
 * Defines two protocol buffer message types for economic calendar data and handles their binary
 * wire format. CalendarEventValue holds a numeric reading with unit, contract and bar-unit fields.
 * CalendarEventDetail groups an identifier and a description with up to four CalendarEventValue
 * sub-messages. Each type tracks whether each field is present, either with a bit mask or with
 * null references, and reading, writing, sizing, merging, equality and hashing all check that
 * presence. Writing goes from WriteTo through the protobuf buffer interface into InternalWriteTo,
 * while parsing goes from MergeFrom or the static Parser into InternalMergeFrom, which keeps
 * unrecognized fields so they are written back out; CalendarEventDetail hands cloning, equality,
 * hashing, sizing, writing, merging and parsing of its nested values to CalendarEventValue.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EconomicCalendar2 {

  #region Messages
  /// <summary>
  /// Message with optional fields: its three numeric fields record presence in _hasBits0 and its
  /// two string fields record presence by being non-null, so a field can be told apart as unset
  /// even when it holds its default value.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class CalendarEventValue : pb::IMessage<CalendarEventValue>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse; callers reach it
    /// through the Parser property to decode bytes into a new message.
    /// </summary>
    private static readonly pb::MessageParser<CalendarEventValue> _parser = new pb::MessageParser<CalendarEventValue>(() => new CalendarEventValue());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not recognize; it stays null until
    /// one is seen, and is then written, sized, merged, compared and hashed along with the known
    /// fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the non-string fields: bit 1 is Value, bit 2 is ContractId and bit 4 is
    /// TimeBarUnit. For example, setting only ContractId and TimeBarUnit leaves the mask at 6.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CalendarEventValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the file descriptor's message list, picked by index, so it depends on the
      // reflection descriptor's message order, which places CalendarEventDetail at 1.
      get { return global::EconomicCalendar2.EconomicCalendar2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalendarEventValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalendarEventValue(CalendarEventValue other) : this() {
      // Copying the mask together with the raw fields keeps presence intact, so a clone gives the
      // same Has* results as the source, including for fields that hold zero.
      _hasBits0 = other._hasBits0;
      value_ = other.value_;
      unit_ = other.unit_;
      cqgContractSymbol_ = other.cqgContractSymbol_;
      contractId_ = other.contractId_;
      timeBarUnit_ = other.timeBarUnit_;
      // Unknown fields are cloned into a separate set rather than shared, so later merges into the
      // copy leave the source's unknown fields unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalendarEventValue Clone() {
      return new CalendarEventValue(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    private readonly static double ValueDefaultValue = 0D;

    /// <summary>
    /// Backing value, read only when bit 1 of _hasBits0 is set; after ClearValue it may still hold
    /// the old number, but the getter hides it.
    /// </summary>
    private double value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Value {
      // Returns 0 whenever the presence bit is off, so a caller that must tell "sent as 0" from
      // "not sent" has to check HasValue instead.
      get { if ((_hasBits0 & 1) != 0) { return value_; } else { return ValueDefaultValue; } }
      set {
        // Any assignment marks the field present, including assigning 0, which is then written to
        // the wire.
        _hasBits0 |= 1;
        value_ = value;
      }
    }
    /// <summary>Gets whether the "value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasValue {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "value" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearValue() {
      // Only the presence bit is cleared; the backing value stays in place and is ignored until
      // the next assignment replaces it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "unit" field.</summary>
    public const int UnitFieldNumber = 2;
    private readonly static string UnitDefaultValue = "";

    private string unit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Unit {
      // An unset unit reads as the empty string, so here an unset field looks the same as one set
      // to empty text; HasUnit tells them apart.
      get { return unit_ ?? UnitDefaultValue; }
      set {
        // Null is rejected with an exception rather than treated as clearing the field; ClearUnit
        // is the way to make the field absent.
        unit_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "unit" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUnit {
      // For strings, presence is the reference itself, so an empty string that was explicitly
      // assigned counts as set and is serialized.
      get { return unit_ != null; }
    }
    /// <summary>Clears the value of the "unit" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUnit() {
      unit_ = null;
    }

    /// <summary>Field number for the "cqgContractSymbol" field.</summary>
    public const int CqgContractSymbolFieldNumber = 3;
    private readonly static string CqgContractSymbolDefaultValue = "";

    private string cqgContractSymbol_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CqgContractSymbol {
      get { return cqgContractSymbol_ ?? CqgContractSymbolDefaultValue; }
      set {
        // Follows the same null rule as Unit: assigning null throws, and ClearCqgContractSymbol
        // unsets the field.
        cqgContractSymbol_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "cqgContractSymbol" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCqgContractSymbol {
      get { return cqgContractSymbol_ != null; }
    }
    /// <summary>Clears the value of the "cqgContractSymbol" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCqgContractSymbol() {
      cqgContractSymbol_ = null;
    }

    /// <summary>Field number for the "contractId" field.</summary>
    public const int ContractIdFieldNumber = 4;
    private readonly static uint ContractIdDefaultValue = 0;

    private uint contractId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ContractId {
      // Uses bit 2 and returns 0 when unset, so a contract id that was never sent reads the same
      // as an explicit 0.
      get { if ((_hasBits0 & 2) != 0) { return contractId_; } else { return ContractIdDefaultValue; } }
      set {
        _hasBits0 |= 2;
        contractId_ = value;
      }
    }
    /// <summary>Gets whether the "contractId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasContractId {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "contractId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearContractId() {
      // Clears bit 2 only, leaving contractId_ unchanged but hidden from the getter.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "timeBarUnit" field.</summary>
    public const int TimeBarUnitFieldNumber = 5;
    private readonly static uint TimeBarUnitDefaultValue = 0;

    private uint timeBarUnit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TimeBarUnit {
      // Uses bit 4, with the same rule as ContractId of returning the default when unset.
      get { if ((_hasBits0 & 4) != 0) { return timeBarUnit_; } else { return TimeBarUnitDefaultValue; } }
      set {
        _hasBits0 |= 4;
        timeBarUnit_ = value;
      }
    }
    /// <summary>Gets whether the "timeBarUnit" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTimeBarUnit {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "timeBarUnit" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTimeBarUnit() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // An argument that is not a CalendarEventValue becomes null through the "as" cast and so
      // compares unequal.
      return Equals(other as CalendarEventValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CalendarEventValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Doubles are compared by their bit patterns, so two NaN values with identical bits count as
      // equal while 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Value, other.Value)) return false;
      // Comparisons go through the getters, so each field is compared by the value it reads as,
      // with unset fields reading as their defaults.
      if (Unit != other.Unit) return false;
      if (CqgContractSymbol != other.CqgContractSymbol) return false;
      if (ContractId != other.ContractId) return false;
      if (TimeBarUnit != other.TimeBarUnit) return false;
      // Unknown fields must match too; the static two-argument Equals treats two null sets as
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is present, so absent fields add
      // nothing to the result.
      int hash = 1;
      if (HasValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Value);
      if (HasUnit) hash ^= Unit.GetHashCode();
      if (HasCqgContractSymbol) hash ^= CqgContractSymbol.GetHashCode();
      if (HasContractId) hash ^= ContractId.GetHashCode();
      if (HasTimeBarUnit) hash ^= TimeBarUnit.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON-style text for diagnostics, which the DebuggerDisplay attribute on the class
      // also shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order and only when present. Each raw tag is the field
      // number shifted left three bits plus the wire type: Value's 9 is (1 << 3) | 1 for a fixed
      // 64-bit value, and Unit's 18 is (2 << 3) | 2 for length-delimited data.
      if (HasValue) {
        output.WriteRawTag(9);
        output.WriteDouble(Value);
      }
      if (HasUnit) {
        output.WriteRawTag(18);
        output.WriteString(Unit);
      }
      if (HasCqgContractSymbol) {
        output.WriteRawTag(26);
        output.WriteString(CqgContractSymbol);
      }
      if (HasContractId) {
        // Tags 32 and 40 are fields 4 and 5 with wire type 0, so both unsigned integers are
        // written as varints.
        output.WriteRawTag(32);
        output.WriteUInt32(ContractId);
      }
      if (HasTimeBarUnit) {
        output.WriteRawTag(40);
        output.WriteUInt32(TimeBarUnit);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, so a message parsed from bytes with unrecognized fields
        // writes them back out after the known ones.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo, because a nested write uses this size as
      // the length prefix in front of the message.
      int size = 0;
      if (HasValue) {
        // One byte for tag 9 plus eight bytes for the fixed-width double, so always 9 bytes
        // whatever the number.
        size += 1 + 8;
      }
      if (HasUnit) {
        // One tag byte plus the string's length prefix and its UTF-8 bytes; a three-character
        // ASCII unit costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unit);
      }
      if (HasCqgContractSymbol) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CqgContractSymbol);
      }
      if (HasContractId) {
        // Varints grow with the value: a ContractId of 300 needs two bytes, giving 3 in all, while
        // any value below 128 totals 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ContractId);
      }
      if (HasTimeBarUnit) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeBarUnit);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that other has present, overwriting this message's values for those
    /// and leaving the rest unchanged; a null argument does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CalendarEventValue other) {
      if (other == null) {
        return;
      }
      if (other.HasValue) {
        Value = other.Value;
      }
      if (other.HasUnit) {
        Unit = other.Unit;
      }
      if (other.HasCqgContractSymbol) {
        CqgContractSymbol = other.CqgContractSymbol;
      }
      if (other.HasContractId) {
        ContractId = other.ContractId;
      }
      if (other.HasTimeBarUnit) {
        TimeBarUnit = other.TimeBarUnit;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes the stream through the buffer-based parser, which calls InternalMergeFrom; existing
      // field values are kept unless the input sets them.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input or of the current message's
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
      // A tag whose low three bits are 4 ends a group, so parsing of this message stops there.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number that arrives with a
            // different wire type, is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            // If a field appears more than once, each read overwrites the one before, so the last
            // occurrence wins.
            Value = input.ReadDouble();
            break;
          }
          case 18: {
            Unit = input.ReadString();
            break;
          }
          case 26: {
            CqgContractSymbol = input.ReadString();
            break;
          }
          case 32: {
            ContractId = input.ReadUInt32();
            break;
          }
          case 40: {
            TimeBarUnit = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Composite message with two string fields, present when their reference is non-null, and four
  /// CalendarEventValue sub-messages, present only when non-null; it needs no bit mask.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class CalendarEventDetail : pb::IMessage<CalendarEventDetail>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that builds an empty CalendarEventDetail for each decode.
    /// </summary>
    private static readonly pb::MessageParser<CalendarEventDetail> _parser = new pb::MessageParser<CalendarEventDetail>(() => new CalendarEventDetail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CalendarEventDetail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Second entry in the file descriptor's message list, picked by index like
      // CalendarEventValue's.
      get { return global::EconomicCalendar2.EconomicCalendar2Reflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalendarEventDetail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalendarEventDetail(CalendarEventDetail other) : this() {
      // Strings are immutable, so sharing the references is enough here.
      providerEventDetailId_ = other.providerEventDetailId_;
      description_ = other.description_;
      // Each sub-message is cloned, so the copy can be changed or merged without touching the
      // source's nested values; a missing one stays null.
      expectedValue_ = other.expectedValue_ != null ? other.expectedValue_.Clone() : null;
      actualValue_ = other.actualValue_ != null ? other.actualValue_.Clone() : null;
      previousValue_ = other.previousValue_ != null ? other.previousValue_.Clone() : null;
      previousRevisedValue_ = other.previousRevisedValue_ != null ? other.previousRevisedValue_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalendarEventDetail Clone() {
      return new CalendarEventDetail(this);
    }

    /// <summary>Field number for the "providerEventDetailId" field.</summary>
    public const int ProviderEventDetailIdFieldNumber = 1;
    private readonly static string ProviderEventDetailIdDefaultValue = "";

    private string providerEventDetailId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProviderEventDetailId {
      get { return providerEventDetailId_ ?? ProviderEventDetailIdDefaultValue; }
      set {
        // Assigning null throws; ClearProviderEventDetailId is the way to unset the field.
        providerEventDetailId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "providerEventDetailId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasProviderEventDetailId {
      get { return providerEventDetailId_ != null; }
    }
    /// <summary>Clears the value of the "providerEventDetailId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearProviderEventDetailId() {
      providerEventDetailId_ = null;
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private readonly static string DescriptionDefaultValue = "";

    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_ ?? DescriptionDefaultValue; }
      set {
        // Same rule as the other strings: null throws, and ClearDescription makes the field
        // absent.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "description" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDescription {
      get { return description_ != null; }
    }
    /// <summary>Clears the value of the "description" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDescription() {
      description_ = null;
    }

    /// <summary>Field number for the "expectedValue" field.</summary>
    public const int ExpectedValueFieldNumber = 3;
    /// <summary>
    /// Null means the expected value is absent, and it is then not written, sized or hashed.
    /// </summary>
    private global::EconomicCalendar2.CalendarEventValue expectedValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventValue ExpectedValue {
      // Unlike the scalar getters, returns null when unset rather than a default instance, so
      // callers must check for null before reading nested fields.
      get { return expectedValue_; }
      set {
        // Accepts null, which makes the field absent, and stores the given instance itself, so
        // later changes to that instance show up in this message.
        expectedValue_ = value;
      }
    }

    /// <summary>Field number for the "actualValue" field.</summary>
    public const int ActualValueFieldNumber = 4;
    private global::EconomicCalendar2.CalendarEventValue actualValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventValue ActualValue {
      get { return actualValue_; }
      set {
        actualValue_ = value;
      }
    }

    /// <summary>Field number for the "previousValue" field.</summary>
    public const int PreviousValueFieldNumber = 5;
    private global::EconomicCalendar2.CalendarEventValue previousValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventValue PreviousValue {
      get { return previousValue_; }
      set {
        previousValue_ = value;
      }
    }

    /// <summary>Field number for the "previousRevisedValue" field.</summary>
    public const int PreviousRevisedValueFieldNumber = 6;
    private global::EconomicCalendar2.CalendarEventValue previousRevisedValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EconomicCalendar2.CalendarEventValue PreviousRevisedValue {
      get { return previousRevisedValue_; }
      set {
        previousRevisedValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CalendarEventDetail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CalendarEventDetail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProviderEventDetailId != other.ProviderEventDetailId) return false;
      if (Description != other.Description) return false;
      // Static object.Equals treats two nulls as equal and otherwise calls
      // CalendarEventValue.Equals, so an absent value differs from one that is present but empty.
      if (!object.Equals(ExpectedValue, other.ExpectedValue)) return false;
      if (!object.Equals(ActualValue, other.ActualValue)) return false;
      if (!object.Equals(PreviousValue, other.PreviousValue)) return false;
      if (!object.Equals(PreviousRevisedValue, other.PreviousRevisedValue)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasProviderEventDetailId) hash ^= ProviderEventDetailId.GetHashCode();
      if (HasDescription) hash ^= Description.GetHashCode();
      // The sub-message's own hash, built from its present fields, is XORed in only when the
      // reference is non-null.
      if (expectedValue_ != null) hash ^= ExpectedValue.GetHashCode();
      if (actualValue_ != null) hash ^= ActualValue.GetHashCode();
      if (previousValue_ != null) hash ^= PreviousValue.GetHashCode();
      if (previousRevisedValue_ != null) hash ^= PreviousRevisedValue.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasProviderEventDetailId) {
        // Tag 10 is field 1 with wire type 2; every field of this message is length-delimited,
        // which gives tags 10, 18, 26, 34, 42 and 50 for fields 1 to 6.
        output.WriteRawTag(10);
        output.WriteString(ProviderEventDetailId);
      }
      if (HasDescription) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (expectedValue_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes the nested message's size as a varint before its bytes, so it relies
        // on CalendarEventValue.CalculateSize matching what that message writes.
        output.WriteMessage(ExpectedValue);
      }
      if (actualValue_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ActualValue);
      }
      if (previousValue_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PreviousValue);
      }
      if (previousRevisedValue_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(PreviousRevisedValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasProviderEventDetailId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProviderEventDetailId);
      }
      if (HasDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (expectedValue_ != null) {
        // Counts the tag byte plus the nested message's length prefix and body; an ExpectedValue
        // with only Value set has a 9-byte body, so it adds 1 + 1 + 9 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpectedValue);
      }
      if (actualValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActualValue);
      }
      if (previousValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreviousValue);
      }
      if (previousRevisedValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreviousRevisedValue);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Strings present in other overwrite this message's, while sub-messages are merged field by
    /// field rather than replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CalendarEventDetail other) {
      if (other == null) {
        return;
      }
      if (other.HasProviderEventDetailId) {
        ProviderEventDetailId = other.ProviderEventDetailId;
      }
      if (other.HasDescription) {
        Description = other.Description;
      }
      if (other.expectedValue_ != null) {
        // Creates an empty target first when this message has none, so the merge below never runs
        // on null.
        if (expectedValue_ == null) {
          ExpectedValue = new global::EconomicCalendar2.CalendarEventValue();
        }
        // Because this merges, a field present here but absent in other's nested value survives;
        // for example, if this ExpectedValue has Unit set and other's has only Value, the result
        // keeps both.
        ExpectedValue.MergeFrom(other.ExpectedValue);
      }
      if (other.actualValue_ != null) {
        if (actualValue_ == null) {
          ActualValue = new global::EconomicCalendar2.CalendarEventValue();
        }
        ActualValue.MergeFrom(other.ActualValue);
      }
      if (other.previousValue_ != null) {
        if (previousValue_ == null) {
          PreviousValue = new global::EconomicCalendar2.CalendarEventValue();
        }
        PreviousValue.MergeFrom(other.PreviousValue);
      }
      if (other.previousRevisedValue_ != null) {
        if (previousRevisedValue_ == null) {
          PreviousRevisedValue = new global::EconomicCalendar2.CalendarEventValue();
        }
        PreviousRevisedValue.MergeFrom(other.PreviousRevisedValue);
      }
      // Unknown fields from both sides are combined last.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Same tag loop as in CalendarEventValue: it runs until the end of input or of the current
      // nested limit, and stops on an end-group tag.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are kept so they can be written out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ProviderEventDetailId = input.ReadString();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
          case 26: {
            // An existing sub-message is reused, so a second occurrence of field 3 in the input
            // merges into the first instead of replacing it.
            if (expectedValue_ == null) {
              ExpectedValue = new global::EconomicCalendar2.CalendarEventValue();
            }
            // ReadMessage reads the length prefix, limits parsing to that many bytes, and fills
            // the nested message through its own InternalMergeFrom.
            input.ReadMessage(ExpectedValue);
            break;
          }
          case 34: {
            if (actualValue_ == null) {
              ActualValue = new global::EconomicCalendar2.CalendarEventValue();
            }
            input.ReadMessage(ActualValue);
            break;
          }
          case 42: {
            if (previousValue_ == null) {
              PreviousValue = new global::EconomicCalendar2.CalendarEventValue();
            }
            input.ReadMessage(PreviousValue);
            break;
          }
          case 50: {
            if (previousRevisedValue_ == null) {
              PreviousRevisedValue = new global::EconomicCalendar2.CalendarEventValue();
            }
            input.ReadMessage(PreviousRevisedValue);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
