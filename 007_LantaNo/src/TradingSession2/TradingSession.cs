/*
 * Defines two protocol buffer message classes. SessionSegment holds a segment id, a deleted flag,
 * UTC start and end values, and lists of schedules, trading days and daily holidays.
 * SessionSchedule holds a name, a primary flag, and lists of session days and holidays. Each class
 * records which optional scalar fields were set, through a bit mask or a null reference: getters
 * return a default for unset fields and serialization skips them. Parsing goes through
 * InternalMergeFrom, which dispatches on wire tags and hands nested entries to codecs built on
 * each element type's Parser, so SessionSegment decodes its schedules with SessionSchedule.Parser.
 * Tags the classes do not recognise are kept and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TradingSession2 {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SessionSegment : pb::IMessage<SessionSegment>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty SessionSegment for each parse. It is exposed
    /// through Parser so outer messages and callers can decode this type without constructing it
    /// first.
    /// </summary>
    private static readonly pb::MessageParser<SessionSegment> _parser = new pb::MessageParser<SessionSegment>(() => new SessionSegment());
    /// <summary>
    /// Holds input fields whose tags no case below handles. It stays null until one is seen, which
    /// is why hashing, writing and sizing test it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the four scalar fields: bit 1 is sessionSegmentId, 2 is deleted, 4 is
    /// fromUtcTime and 8 is toUtcTime. For example, setting only Deleted and ToUtcTime leaves the
    /// mask at 2 | 8 = 10.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<SessionSegment> Parser { get { return _parser; } }

    /// <summary>
    /// Index 2 selects this message from the file descriptor's message list, so it must match the
    /// position of SessionSegment among the schema's messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { return global::TradingSession2.TradingSession2Reflection.Descriptor.MessageTypes[2]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SessionSegment() {
    // OnConstruction is a partial method. If no part of the class gives it a body the call is
    // removed; otherwise it runs after the field initializers, so the repeated lists already
    // exist.
    OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Chains to this() so the lists are created, then copies the presence mask together with the
    /// raw backing values. A field cleared in the source therefore stays unset in the copy, even
    /// though its backing value may still be nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SessionSegment(SessionSegment other) : this() {
      _hasBits0 = other._hasBits0;
      sessionSegmentId_ = other.sessionSegmentId_;
      deleted_ = other.deleted_;
      fromUtcTime_ = other.fromUtcTime_;
      toUtcTime_ = other.toUtcTime_;
      // Each list is replaced by its Clone, so adding or removing entries on the copy leaves the
      // source's lists unchanged.
      sessionSchedules_ = other.sessionSchedules_.Clone();
      tradingDays_ = other.tradingDays_.Clone();
      dailyHolidays_ = other.dailyHolidays_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SessionSegment Clone() {
      return new SessionSegment(this);
    }

    /// <summary>Field number for the "sessionSegmentId" field.</summary>
    public const int SessionSegmentIdFieldNumber = 1;
    /// <summary>
    /// Value the getter returns while bit 1 of the mask is clear.
    /// </summary>
    private readonly static long SessionSegmentIdDefaultValue = 0L;

    private long sessionSegmentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long SessionSegmentId {
      // The getter checks the mask rather than the backing field, so after ClearSessionSegmentId
      // it returns the default even though sessionSegmentId_ still holds the old number.
      get { if ((_hasBits0 & 1) != 0) { return sessionSegmentId_; } else { return SessionSegmentIdDefaultValue; } }
      set {
        // Any assignment marks the field present, including 0. A field explicitly set to 0 is
        // therefore written to output, while an unset one is skipped.
        _hasBits0 |= 1;
        sessionSegmentId_ = value;
      }
    }
    /// <summary>Gets whether the "sessionSegmentId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasSessionSegmentId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "sessionSegmentId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearSessionSegmentId() {
      // Only the presence bit is dropped. The stored value stays in place, hidden by the getter,
      // until the next assignment overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "deleted" field.</summary>
    public const int DeletedFieldNumber = 2;
    private readonly static bool DeletedDefaultValue = false;

    private bool deleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Deleted {
      // Same pattern as SessionSegmentId, using bit 2, so an unset Deleted reads as false.
      get { if ((_hasBits0 & 2) != 0) { return deleted_; } else { return DeletedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        deleted_ = value;
      }
    }
    /// <summary>Gets whether the "deleted" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasDeleted {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "deleted" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearDeleted() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "fromUtcTime" field.</summary>
    public const int FromUtcTimeFieldNumber = 3;
    private readonly static long FromUtcTimeDefaultValue = 0L;

    private long fromUtcTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long FromUtcTime {
      // Uses bit 4 of the mask; unset reads as the default of 0.
      get { if ((_hasBits0 & 4) != 0) { return fromUtcTime_; } else { return FromUtcTimeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        fromUtcTime_ = value;
      }
    }
    /// <summary>Gets whether the "fromUtcTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasFromUtcTime {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "fromUtcTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearFromUtcTime() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "toUtcTime" field.</summary>
    public const int ToUtcTimeFieldNumber = 4;
    private readonly static long ToUtcTimeDefaultValue = 0L;

    private long toUtcTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long ToUtcTime {
      // Uses bit 8 of the mask; unset reads as the default of 0.
      get { if ((_hasBits0 & 8) != 0) { return toUtcTime_; } else { return ToUtcTimeDefaultValue; } }
      set {
        _hasBits0 |= 8;
        toUtcTime_ = value;
      }
    }
    /// <summary>Gets whether the "toUtcTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasToUtcTime {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "toUtcTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearToUtcTime() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "sessionSchedules" field.</summary>
    public const int SessionSchedulesFieldNumber = 5;
    /// <summary>
    /// Codec for the schedule list. Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2 = 42), and
    /// each length-delimited entry is decoded with SessionSchedule.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TradingSession2.SessionSchedule> _repeated_sessionSchedules_codec
        = pb::FieldCodec.ForMessage(42, global::TradingSession2.SessionSchedule.Parser);
    /// <summary>
    /// Readonly and created up front, so the list is never null. With no setter, callers change its
    /// contents in place through the SessionSchedules getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TradingSession2.SessionSchedule> sessionSchedules_ = new pbc::RepeatedField<global::TradingSession2.SessionSchedule>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::TradingSession2.SessionSchedule> SessionSchedules {
      get { return sessionSchedules_; }
    }

    /// <summary>Field number for the "tradingDays" field.</summary>
    public const int TradingDaysFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2); entries are decoded with
    /// TradingDay.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TradingSession2.TradingDay> _repeated_tradingDays_codec
        = pb::FieldCodec.ForMessage(50, global::TradingSession2.TradingDay.Parser);
    private readonly pbc::RepeatedField<global::TradingSession2.TradingDay> tradingDays_ = new pbc::RepeatedField<global::TradingSession2.TradingDay>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::TradingSession2.TradingDay> TradingDays {
      get { return tradingDays_; }
    }

    /// <summary>Field number for the "dailyHolidays" field.</summary>
    public const int DailyHolidaysFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2). Entries are SessionHoliday messages,
    /// the same type SessionSchedule uses for its holidays.
    /// </summary>
    private static readonly pb::FieldCodec<global::TradingSession2.SessionHoliday> _repeated_dailyHolidays_codec
        = pb::FieldCodec.ForMessage(58, global::TradingSession2.SessionHoliday.Parser);
    private readonly pbc::RepeatedField<global::TradingSession2.SessionHoliday> dailyHolidays_ = new pbc::RepeatedField<global::TradingSession2.SessionHoliday>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::TradingSession2.SessionHoliday> DailyHolidays {
      get { return dailyHolidays_; }
    }

    /// <summary>
    /// The as cast yields null for any object that is not a SessionSegment, and the typed overload
    /// reports null as not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SessionSegment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(SessionSegment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared through the getters, so an unset field equals one set to its default.
      // For example, Deleted never assigned equals Deleted = false.
      if (SessionSegmentId != other.SessionSegmentId) return false;
      if (Deleted != other.Deleted) return false;
      if (FromUtcTime != other.FromUtcTime) return false;
      if (ToUtcTime != other.ToUtcTime) return false;
      // Lists are compared element by element in order, so the same entries in a different order
      // make the messages unequal.
      if(!sessionSchedules_.Equals(other.sessionSchedules_)) return false;
      if(!tradingDays_.Equals(other.tradingDays_)) return false;
      if(!dailyHolidays_.Equals(other.dailyHolidays_)) return false;
      // Unknown fields also count, so two messages differing only in unrecognised input are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of the set scalars, the three lists and any unknown fields into a seed of
      // 1. A scalar set to 0 or false adds nothing, because 0L and false both hash to 0; this
      // keeps the hash in step with Equals, which treats unset and default as equal.
      int hash = 1;
      if (HasSessionSegmentId) hash ^= SessionSegmentId.GetHashCode();
      if (HasDeleted) hash ^= Deleted.GetHashCode();
      if (HasFromUtcTime) hash ^= FromUtcTime.GetHashCode();
      if (HasToUtcTime) hash ^= ToUtcTime.GetHashCode();
      hash ^= sessionSchedules_.GetHashCode();
      hash ^= tradingDays_.GetHashCode();
      hash ^= dailyHolidays_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Diagnostic JSON form, which the DebuggerDisplay attribute on the class also uses.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, which does the actual encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each scalar is written only when its presence bit is set. Tag 8 is field 1 with wire type
      // 0 (varint).
      if (HasSessionSegmentId) {
        output.WriteRawTag(8);
        // SInt64 uses zigzag encoding, so small negative numbers stay short: -1 maps to 1 and
        // takes one byte, where a plain int64 -1 would take ten.
        output.WriteSInt64(SessionSegmentId);
      }
      if (HasDeleted) {
        output.WriteRawTag(16);
        output.WriteBool(Deleted);
      }
      if (HasFromUtcTime) {
        output.WriteRawTag(24);
        output.WriteSInt64(FromUtcTime);
      }
      if (HasToUtcTime) {
        output.WriteRawTag(32);
        output.WriteSInt64(ToUtcTime);
      }
      // Each list writes one tagged, length-prefixed entry per element, using the codec's tag; an
      // empty list writes nothing.
      sessionSchedules_.WriteTo(ref output, _repeated_sessionSchedules_codec);
      tradingDays_.WriteTo(ref output, _repeated_tradingDays_codec);
      dailyHolidays_.WriteTo(ref output, _repeated_dailyHolidays_codec);
      // Unknown fields are written after the known ones, so data this class cannot interpret
      // survives a parse and write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field by field. Every tag here costs one byte because all field
      // numbers are below 16. Example: with only SessionSegmentId = -1 set, the size is 1 tag byte
      // + 1 zigzag byte = 2.
      int size = 0;
      if (HasSessionSegmentId) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(SessionSegmentId);
      }
      if (HasDeleted) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (HasFromUtcTime) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(FromUtcTime);
      }
      if (HasToUtcTime) {
        size += 1 + pb::CodedOutputStream.ComputeSInt64Size(ToUtcTime);
      }
      size += sessionSchedules_.CalculateSize(_repeated_sessionSchedules_codec);
      size += tradingDays_.CalculateSize(_repeated_tradingDays_codec);
      size += dailyHolidays_.CalculateSize(_repeated_dailyHolidays_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars set in other overwrite the current values; scalars unset in other leave them alone.
    /// Lists are appended, not replaced: merging a message with two trading days into one holding
    /// three leaves five.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(SessionSegment other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.HasSessionSegmentId) {
        SessionSegmentId = other.SessionSegmentId;
      }
      if (other.HasDeleted) {
        Deleted = other.Deleted;
      }
      if (other.HasFromUtcTime) {
        FromUtcTime = other.FromUtcTime;
      }
      if (other.HasToUtcTime) {
        ToUtcTime = other.ToUtcTime;
      }
      sessionSchedules_.Add(other.sessionSchedules_);
      tradingDays_.Add(other.tradingDays_);
      dailyHolidays_.Add(other.dailyHolidays_);
      // Unknown fields from both messages are combined, with the result stored back because the
      // current set may start out null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below. Parsing merges into the existing state
      // rather than resetting it first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the available input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags go to the unknown set. This includes a known field number arriving
            // with another wire type: field 1 sent as tag 10 (1 << 3 | 2) lands here, not in
            // SessionSegmentId.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Scalar cases assign through the setters, so each one sets its presence bit. If a
            // field occurs twice, the later value wins.
            SessionSegmentId = input.ReadSInt64();
            break;
          }
          case 16: {
            Deleted = input.ReadBool();
            break;
          }
          case 24: {
            FromUtcTime = input.ReadSInt64();
            break;
          }
          case 32: {
            ToUtcTime = input.ReadSInt64();
            break;
          }
          case 42: {
            // AddEntriesFrom appends, so repeated occurrences of tag 42 accumulate. Parsing into a
            // non-empty message adds to its existing schedules.
            sessionSchedules_.AddEntriesFrom(ref input, _repeated_sessionSchedules_codec);
            break;
          }
          case 50: {
            tradingDays_.AddEntriesFrom(ref input, _repeated_tradingDays_codec);
            break;
          }
          case 58: {
            dailyHolidays_.AddEntriesFrom(ref input, _repeated_dailyHolidays_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SessionSchedule : pb::IMessage<SessionSchedule>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser that SessionSegment's schedule codec uses to build each schedule entry. Each call
    /// creates a fresh SessionSchedule.
    /// </summary>
    private static readonly pb::MessageParser<SessionSchedule> _parser = new pb::MessageParser<SessionSchedule>(() => new SessionSchedule());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, for isPrimary. Presence of name is tracked by name_ being null instead.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<SessionSchedule> Parser { get { return _parser; } }

    /// <summary>
    /// Index 3 selects this message from the file descriptor's message list, matching its position
    /// in the schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { return global::TradingSession2.TradingSession2Reflection.Descriptor.MessageTypes[3]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SessionSchedule() {
    OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SessionSchedule(SessionSchedule other) : this() {
      // name_ is copied as the raw reference, so an unset (null) name stays unset in the copy.
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      sessionDays_ = other.sessionDays_.Clone();
      sessionHolidays_ = other.sessionHolidays_.Clone();
      isPrimary_ = other.isPrimary_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SessionSchedule Clone() {
      return new SessionSchedule(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Value Name returns while name_ is null.
    /// </summary>
    private readonly static string NameDefaultValue = "";

    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Name {
      // Presence of Name is the null state of name_ itself, so no mask bit is involved.
      get { return name_ ?? NameDefaultValue; }
      set {
        // Assigning null throws via CheckNotNull; ClearName is the way to make the field absent.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearName() {
      // Setting the backing field to null is what HasName tests, so the field is then skipped on
      // write.
      name_ = null;
    }

    /// <summary>Field number for the "sessionDays" field.</summary>
    public const int SessionDaysFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2); entries are decoded with
    /// SessionDay.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TradingSession2.SessionDay> _repeated_sessionDays_codec
        = pb::FieldCodec.ForMessage(18, global::TradingSession2.SessionDay.Parser);
    private readonly pbc::RepeatedField<global::TradingSession2.SessionDay> sessionDays_ = new pbc::RepeatedField<global::TradingSession2.SessionDay>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::TradingSession2.SessionDay> SessionDays {
      get { return sessionDays_; }
    }

    /// <summary>Field number for the "sessionHolidays" field.</summary>
    public const int SessionHolidaysFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2); entries are SessionHoliday messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::TradingSession2.SessionHoliday> _repeated_sessionHolidays_codec
        = pb::FieldCodec.ForMessage(26, global::TradingSession2.SessionHoliday.Parser);
    private readonly pbc::RepeatedField<global::TradingSession2.SessionHoliday> sessionHolidays_ = new pbc::RepeatedField<global::TradingSession2.SessionHoliday>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::TradingSession2.SessionHoliday> SessionHolidays {
      get { return sessionHolidays_; }
    }

    /// <summary>Field number for the "isPrimary" field.</summary>
    public const int IsPrimaryFieldNumber = 4;
    private readonly static bool IsPrimaryDefaultValue = false;

    private bool isPrimary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsPrimary {
      // Bit 1 of the mask marks IsPrimary as present, so unset reads as false.
      get { if ((_hasBits0 & 1) != 0) { return isPrimary_; } else { return IsPrimaryDefaultValue; } }
      set {
        _hasBits0 |= 1;
        isPrimary_ = value;
      }
    }
    /// <summary>Gets whether the "isPrimary" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasIsPrimary {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "isPrimary" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearIsPrimary() {
      // Drops only the presence bit, leaving isPrimary_ as it was.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SessionSchedule);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(SessionSchedule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Names are compared through the getter, so an unset name equals a name set to the default
      // value.
      if (Name != other.Name) return false;
      if(!sessionDays_.Equals(other.sessionDays_)) return false;
      if(!sessionHolidays_.Equals(other.sessionHolidays_)) return false;
      // As with Name, an unset IsPrimary equals one explicitly set to false.
      if (IsPrimary != other.IsPrimary) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // A set name adds its string hash; IsPrimary adds nothing when false, because false hashes
      // to 0.
      if (HasName) hash ^= Name.GetHashCode();
      hash ^= sessionDays_.GetHashCode();
      hash ^= sessionHolidays_.GetHashCode();
      if (HasIsPrimary) hash ^= IsPrimary.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); the string is written as a length prefix
      // followed by its UTF-8 bytes.
      if (HasName) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      // Output follows field-number order: name, days, holidays, then the flag. An empty list
      // contributes no bytes.
      sessionDays_.WriteTo(ref output, _repeated_sessionDays_codec);
      sessionHolidays_.WriteTo(ref output, _repeated_sessionHolidays_codec);
      if (HasIsPrimary) {
        // Tag 32 is field 4 with wire type 0 (4 << 3 | 0), followed by a single byte for the bool.
        output.WriteRawTag(32);
        output.WriteBool(IsPrimary);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo, with one tag byte per present field since every field number is
      // below 16.
      int size = 0;
      if (HasName) {
        // ComputeStringSize includes the length prefix, so a five-character ASCII name costs 1 + 1
        // + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += sessionDays_.CalculateSize(_repeated_sessionDays_codec);
      size += sessionHolidays_.CalculateSize(_repeated_sessionHolidays_codec);
      if (HasIsPrimary) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(SessionSchedule other) {
      if (other == null) {
        return;
      }
      // The name is overwritten only when other has one, so merging a nameless schedule keeps the
      // current name.
      if (other.HasName) {
        Name = other.Name;
      }
      // Day and holiday lists are appended to, not replaced.
      sessionDays_.Add(other.sessionDays_);
      sessionHolidays_.Add(other.sessionHolidays_);
      if (other.HasIsPrimary) {
        IsPrimary = other.IsPrimary;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. Parsing stops early on an
      // end-group wire type.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below, including a known field with an unexpected wire type, is
            // kept in the unknown set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // ReadString decodes the UTF-8 bytes and the setter stores them. A repeated name tag
            // replaces the earlier value.
            Name = input.ReadString();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one SessionDay, so entries accumulate across the
            // input.
            sessionDays_.AddEntriesFrom(ref input, _repeated_sessionDays_codec);
            break;
          }
          case 26: {
            sessionHolidays_.AddEntriesFrom(ref input, _repeated_sessionHolidays_codec);
            break;
          }
          case 32: {
            // Sets bit 1 through the setter; a later occurrence of tag 32 overwrites an earlier
            // one.
            IsPrimary = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
