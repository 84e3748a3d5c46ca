/*
 * Holds one security's metadata as a protobuf message: identifiers, display text, an ISO 10962
 * classification code, several obsolete pricing fields, two sub-messages, two repeated lists and a
 * deletion flag. Presence is tracked three ways: string fields count as set when their backing
 * reference is non-null, numeric and bool fields use bits in _hasBits0, and sub-messages count as
 * set when non-null. Writing goes WriteTo → WriteRawMessage → InternalWriteTo, and CalculateSize
 * must report exactly the bytes that InternalWriteTo emits. Parsing goes
 * MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom, which fills fields through the
 * same setters a caller would use.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Metadata2 {

  /// <summary>
  /// Message type whose equality, hashing, copying, merging and wire format cover every field,
  /// including any unknown fields kept from parsing.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class SecurityMetadata : pb::IMessage<SecurityMetadata>, pb::IMessage, global::System.IEquatable<SecurityMetadata>, pb::IDeepCloneable<SecurityMetadata>, pb::IBufferMessage {
    /// <summary>
    /// Tag/value pairs met during parsing that match no known field; stays null until the first one
    /// arrives, and is carried through Clone, MergeFrom, Equals and serialization so they survive a
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the non-reference fields: 1 tickSize, 2 tickValue, 4 periodType, 8
    /// periodValue, 16 deleted; a cleared bit makes the getter return the default whatever the
    /// backing field still holds.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list's contents but cannot
    /// swap or null the list itself; the copy constructor may still assign it because it runs
    /// inside a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::MetadataAdmin2.ContributorParameters> contributorParameters_ = new pbc::RepeatedField<global::MetadataAdmin2.ContributorParameters>();
    private readonly pbc::RepeatedField<global::Metadata2.ProcessingMetadata> processingMetadata_ = new pbc::RepeatedField<global::Metadata2.ProcessingMetadata>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SecurityMetadata() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SecurityMetadata(SecurityMetadata other) : this() {
      // The presence bits are copied along with the raw values, so a field cleared in the source
      // stays cleared in the copy even though its stale value is copied too.
      _hasBits0 = other._hasBits0;
      securityId_ = other.securityId_;
      name_ = other.name_;
      description_ = other.description_;
      cfiCode_ = other.cfiCode_;
      currency_ = other.currency_;
      tickSize_ = other.tickSize_;
      tickValue_ = other.tickValue_;
      periodType_ = other.periodType_;
      periodValue_ = other.periodValue_;
      // Sub-messages are deep-cloned so that editing the copy's ContractSizeInUnits never changes
      // the source; a null source stays null, keeping the field unset.
      contractSizeInUnits_ = other.contractSizeInUnits_ != null ? other.contractSizeInUnits_.Clone() : null;
      contractSizeUnit_ = other.contractSizeUnit_ != null ? other.contractSizeUnit_.Clone() : null;
      // RepeatedField.Clone makes a new list and, because the elements are messages, clones each
      // element as well.
      contributorParameters_ = other.contributorParameters_.Clone();
      symbolId_ = other.symbolId_;
      sourceInstrumentGroupName_ = other.sourceInstrumentGroupName_;
      processingMetadata_ = other.processingMetadata_.Clone();
      deleted_ = other.deleted_;
      // UnknownFieldSet.Clone accepts null and returns null, so a message with no unknown fields
      // keeps that state.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SecurityMetadata Clone() {
      // Gives a deep copy whose Equals with this instance is true until either side is changed.
      return new SecurityMetadata(this);
    }

    /// <summary>Field number for the "security_id" field.</summary>
    public const int SecurityIdFieldNumber = 1;

    /// <summary>
    /// ! security id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string SecurityId {
      // An unset field reads as its default rather than null, so callers never need a null check;
      // use HasSecurityId to tell unset from set-to-default.
      get { return securityId_ ?? SecurityIdDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the only way to unset the field is
        // ClearSecurityId.
        securityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "security_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasSecurityId {
      // Presence is the backing reference alone, so a value assigned through the setter counts as
      // set even when it equals the default.
      get { return securityId_ != null; }
    }
    /// <summary>Clears the value of the "security_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearSecurityId() {
      // Nulling the reference both unsets the field and makes the getter fall back to the default.
      securityId_ = null;
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 14;

    /// <summary>
    /// ! summary
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 15;

    /// <summary>
    /// ! description
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Description {
      get { return description_ ?? DescriptionDefaultValue; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "description" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasDescription {
      get { return description_ != null; }
    }
    /// <summary>Clears the value of the "description" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearDescription() {
      description_ = null;
    }

    /// <summary>Field number for the "cfiCode" field.</summary>
    public const int CfiCodeFieldNumber = 2;

    /// <summary>
    /// ! ISO 10962 classification of financial instrument code
    /// 
    /// ! cfi code
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CfiCode {
      get { return cfiCode_ ?? CfiCodeDefaultValue; }
      set {
        cfiCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "cfiCode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasCfiCode {
      get { return cfiCode_ != null; }
    }
    /// <summary>Clears the value of the "cfiCode" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearCfiCode() {
      cfiCode_ = null;
    }

    /// <summary>Field number for the "currency" field.</summary>
    public const int CurrencyFieldNumber = 3;

    /// <summary>
    /// ! currency name
    /// * - now it is a part of the instrument classification
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Currency {
      get { return currency_ ?? CurrencyDefaultValue; }
      set {
        currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "currency" field is set</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasCurrency {
      get { return currency_ != null; }
    }
    /// <summary>Clears the value of the "currency" field</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearCurrency() {
      currency_ = null;
    }

    /// <summary>Field number for the "tickSize" field.</summary>
    public const int TickSizeFieldNumber = 4;

    /// <summary>
    /// ! min increment of intruments price
    /// * - now it is a part of the instrument classification
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double TickSize {
      // Presence depends on bit 1: after TickSize = 0.25 the bit is on and the getter returns
      // 0.25; after ClearTickSize it returns the default while tickSize_ still holds 0.25.
      get { if ((_hasBits0 & 1) != 0) { return tickSize_; } else { return TickSizeDefaultValue; } }
      set {
        // The bit is set before the value is stored, so even assigning the default marks the field
        // present and it will be written out.
        _hasBits0 |= 1;
        tickSize_ = value;
      }
    }
    /// <summary>Gets whether the "tickSize" field is set</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasTickSize {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "tickSize" field</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearTickSize() {
      // Only the bit is cleared; the stale value left in tickSize_ is ignored by the getter, by
      // serialization and by Equals.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "tickValue" field.</summary>
    public const int TickValueFieldNumber = 5;

    /// <summary>
    /// ! cost of one instrument tick
    /// * - now it is a part of the instrument classification
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double TickValue {
      get { if ((_hasBits0 & 2) != 0) { return tickValue_; } else { return TickValueDefaultValue; } }
      set {
        _hasBits0 |= 2;
        tickValue_ = value;
      }
    }
    /// <summary>Gets whether the "tickValue" field is set</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasTickValue {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "tickValue" field</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearTickValue() {
      // Clears bit 2 only, the same way ClearTickSize clears bit 1.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "periodType" field.</summary>
    public const int PeriodTypeFieldNumber = 6;

    /// <summary>
    /// ! period type for time-based instruments
    /// * - now it is a part of the instrument classification
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PeriodType {
      // Bit 4 governs presence; an unset field reads as the default, and PeriodType is an unsigned
      // varint on the wire.
      get { if ((_hasBits0 & 4) != 0) { return periodType_; } else { return PeriodTypeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        periodType_ = value;
      }
    }
    /// <summary>Gets whether the "periodType" field is set</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasPeriodType {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "periodType" field</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearPeriodType() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "periodValue" field.</summary>
    public const int PeriodValueFieldNumber = 7;

    /// <summary>
    /// ! period value for time-based instruments
    /// * - now it is a part of the instrument classification
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PeriodValue {
      // Bit 8 governs presence in the same way as PeriodType's bit 4.
      get { if ((_hasBits0 & 8) != 0) { return periodValue_; } else { return PeriodValueDefaultValue; } }
      set {
        _hasBits0 |= 8;
        periodValue_ = value;
      }
    }
    /// <summary>Gets whether the "periodValue" field is set</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasPeriodValue {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "periodValue" field</summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearPeriodValue() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "contractSizeInUnits" field.</summary>
    public const int ContractSizeInUnitsFieldNumber = 8;

    /// <summary>
    /// Has no Has or Clear members: presence is simply a non-null reference, and because the setter
    /// does no null check, assigning null is how the field is unset.
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Cqg.Decimal ContractSizeInUnits {
      get { return contractSizeInUnits_; }
      set {
        contractSizeInUnits_ = value;
      }
    }

    /// <summary>Field number for the "contractSizeUnit" field.</summary>
    public const int ContractSizeUnitFieldNumber = 9;

    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Shared1.Text ContractSizeUnit {
      // Returns the stored reference itself, so changes made through it alter this message
      // directly; the getter may return null.
      get { return contractSizeUnit_; }
      set {
        contractSizeUnit_ = value;
      }
    }

    /// <summary>Field number for the "contributorParameters" field.</summary>
    public const int ContributorParametersFieldNumber = 10;

    /// <summary>
    /// Presence does not apply to repeated fields; an empty list writes nothing and contributes
    /// zero bytes to CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::MetadataAdmin2.ContributorParameters> ContributorParameters {
      get { return contributorParameters_; }
    }

    /// <summary>Field number for the "symbolId" field.</summary>
    public const int SymbolIdFieldNumber = 11;

    /// <summary>
    /// ! security symbol identification
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string SymbolId {
      get { return symbolId_ ?? SymbolIdDefaultValue; }
      set {
        symbolId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "symbolId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasSymbolId {
      get { return symbolId_ != null; }
    }
    /// <summary>Clears the value of the "symbolId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearSymbolId() {
      symbolId_ = null;
    }

    /// <summary>Field number for the "sourceInstrumentGroupName" field.</summary>
    public const int SourceInstrumentGroupNameFieldNumber = 12;

    /// <summary>
    /// ! the source "Group name" field for symbol (meaningful for the "symbol_scheme" = "Product series")
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string SourceInstrumentGroupName {
      // Falls back to the default when unset, like the other string fields.
      get { return sourceInstrumentGroupName_ ?? SourceInstrumentGroupNameDefaultValue; }
      set {
        sourceInstrumentGroupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "sourceInstrumentGroupName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasSourceInstrumentGroupName {
      get { return sourceInstrumentGroupName_ != null; }
    }
    /// <summary>Clears the value of the "sourceInstrumentGroupName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearSourceInstrumentGroupName() {
      sourceInstrumentGroupName_ = null;
    }

    /// <summary>Field number for the "processingMetadata" field.</summary>
    public const int ProcessingMetadataFieldNumber = 13;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Metadata2.ProcessingMetadata> ProcessingMetadata {
      // Live list: items added here are serialized with tag 106 and compared element by element in
      // Equals.
      get { return processingMetadata_; }
    }

    /// <summary>Field number for the "deleted" field.</summary>
    public const int DeletedFieldNumber = 16;

    /// <summary>
    /// ! optional flag to indicate that the item has been deleted , if true then the item has to be removed from the database
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Deleted {
      // Bit 16 tracks presence, so Deleted = false is distinguishable from never having been set
      // and is still written to the wire.
      get { if ((_hasBits0 & 16) != 0) { return deleted_; } else { return DeletedDefaultValue; } }
      set {
        _hasBits0 |= 16;
        deleted_ = value;
      }
    }
    /// <summary>Gets whether the "deleted" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasDeleted {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "deleted" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearDeleted() {
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed Equals returns false for null.
      return Equals(other as SecurityMetadata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(SecurityMetadata other) {
      // A null argument is never equal, which also covers objects of other types passed through
      // Equals(object).
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares getter values, so each side's unset fields are replaced by their defaults before
      // comparing.
      if (SecurityId != other.SecurityId) return false;
      if (Name != other.Name) return false;
      if (Description != other.Description) return false;
      if (CfiCode != other.CfiCode) return false;
      if (Currency != other.Currency) return false;
      // Doubles are compared by bit pattern, so two identical NaN values count as equal while 0.0
      // and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TickSize, other.TickSize)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TickValue, other.TickValue)) return false;
      if (PeriodType != other.PeriodType) return false;
      if (PeriodValue != other.PeriodValue) return false;
      // object.Equals handles null on either side and otherwise calls the sub-message's own
      // Equals.
      if (!object.Equals(ContractSizeInUnits, other.ContractSizeInUnits)) return false;
      if (!object.Equals(ContractSizeUnit, other.ContractSizeUnit)) return false;
      // Lists must have the same length and equal elements in the same order; the same items in a
      // different order are unequal.
      if(!contributorParameters_.Equals(other.contributorParameters_)) return false;
      if (SymbolId != other.SymbolId) return false;
      if (SourceInstrumentGroupName != other.SourceInstrumentGroupName) return false;
      if(!processingMetadata_.Equals(other.processingMetadata_)) return false;
      if (Deleted != other.Deleted) return false;
      // Static object.Equals is used because either set may be null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so field order has no effect on
      // the result.
      int hash = 1;
      if (HasSecurityId) hash ^= SecurityId.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasDescription) hash ^= Description.GetHashCode();
      if (HasCfiCode) hash ^= CfiCode.GetHashCode();
      if (HasCurrency) hash ^= Currency.GetHashCode();
      // Uses the same bitwise comparer as Equals so that doubles equal by bit pattern also hash
      // alike.
      if (HasTickSize) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TickSize);
      if (HasTickValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TickValue);
      if (HasPeriodType) hash ^= PeriodType.GetHashCode();
      if (HasPeriodValue) hash ^= PeriodValue.GetHashCode();
      // Sub-messages add to the hash only when present, matching how they are written.
      if (contractSizeInUnits_ != null) hash ^= ContractSizeInUnits.GetHashCode();
      if (contractSizeUnit_ != null) hash ^= ContractSizeUnit.GetHashCode();
      // Repeated fields always contribute, even when empty.
      hash ^= contributorParameters_.GetHashCode();
      if (HasSymbolId) hash ^= SymbolId.GetHashCode();
      if (HasSourceInstrumentGroupName) hash ^= SourceInstrumentGroupName.GetHashCode();
      hash ^= processingMetadata_.GetHashCode();
      if (HasDeleted) hash ^= Deleted.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for diagnostics and the debugger view declared on the class.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The stream calls back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is (field number << 3) | wire type; for security_id, field 1 with
      // length-delimited type 2 gives (1 << 3) | 2 = 10.
      if (HasSecurityId) {
        output.WriteRawTag(10);
        output.WriteString(SecurityId);
      }
      // Fields are written in ascending field number, so cfiCode (2) follows security_id (1), and
      // Name (14) and Description (15) come after processingMetadata (13).
      if (HasCfiCode) {
        output.WriteRawTag(18);
        output.WriteString(CfiCode);
      }
      if (HasCurrency) {
        output.WriteRawTag(26);
        output.WriteString(Currency);
      }
      if (HasTickSize) {
        // 33 = (4 << 3) | 1: wire type 1 is a fixed 64-bit value, which is how doubles are
        // encoded.
        output.WriteRawTag(33);
        output.WriteDouble(TickSize);
      }
      if (HasTickValue) {
        output.WriteRawTag(41);
        output.WriteDouble(TickValue);
      }
      if (HasPeriodType) {
        // 48 = (6 << 3) | 0: wire type 0 is a varint, used for the uint32 period fields.
        output.WriteRawTag(48);
        output.WriteUInt32(PeriodType);
      }
      if (HasPeriodValue) {
        output.WriteRawTag(56);
        output.WriteUInt32(PeriodValue);
      }
      if (contractSizeInUnits_ != null) {
        // 66 = (8 << 3) | 2: sub-messages are length-delimited and written only when non-null.
        output.WriteRawTag(66);
        output.WriteMessage(ContractSizeInUnits);
      }
      if (contractSizeUnit_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ContractSizeUnit);
      }
      // The codec writes each element with its own tag 82 followed by the element's length and
      // bytes; an empty list writes nothing.
      contributorParameters_.WriteTo(ref output, _repeated_contributorParameters_codec);
      if (HasSymbolId) {
        output.WriteRawTag(90);
        output.WriteString(SymbolId);
      }
      if (HasSourceInstrumentGroupName) {
        output.WriteRawTag(98);
        output.WriteString(SourceInstrumentGroupName);
      }
      processingMetadata_.WriteTo(ref output, _repeated_processingMetadata_codec);
      if (HasName) {
        // 114 = (14 << 3) | 2, still a one-byte tag because field numbers up to 15 fit in a single
        // varint byte.
        output.WriteRawTag(114);
        output.WriteString(Name);
      }
      if (HasDescription) {
        output.WriteRawTag(122);
        output.WriteString(Description);
      }
      if (HasDeleted) {
        // Field 16 needs a two-byte tag: (16 << 3) | 0 = 128, which as a varint is 0x80 then 0x01,
        // hence the raw bytes 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(Deleted);
      }
      // Unknown fields are appended last, so parsing and rewriting a message keeps data this type
      // does not recognize.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must add up to exactly what InternalWriteTo writes for the same state; the order of the
      // sums differs from the write order, which does not change the total.
      int size = 0;
      if (HasSecurityId) {
        // One byte for the tag plus ComputeStringSize, which includes the length prefix; for "ABC"
        // that is 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SecurityId);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (HasCfiCode) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CfiCode);
      }
      if (HasCurrency) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
      }
      if (HasTickSize) {
        // A double is always 8 bytes on the wire plus one tag byte, whatever its value.
        size += 1 + 8;
      }
      if (HasTickValue) {
        size += 1 + 8;
      }
      if (HasPeriodType) {
        // A uint32 varint takes 1 to 5 bytes depending on its size, so the value is measured
        // rather than assumed.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PeriodType);
      }
      if (HasPeriodValue) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PeriodValue);
      }
      if (contractSizeInUnits_ != null) {
        // ComputeMessageSize covers the sub-message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContractSizeInUnits);
      }
      if (contractSizeUnit_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContractSizeUnit);
      }
      // The codec counts each element's tag, length prefix and body.
      size += contributorParameters_.CalculateSize(_repeated_contributorParameters_codec);
      if (HasSymbolId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SymbolId);
      }
      if (HasSourceInstrumentGroupName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceInstrumentGroupName);
      }
      size += processingMetadata_.CalculateSize(_repeated_processingMetadata_codec);
      if (HasDeleted) {
        // Two tag bytes for field 16 plus one byte for the bool value.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        // Unknown fields are counted because InternalWriteTo also writes them.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(SecurityMetadata other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields set in the other message overwrite this one; unset fields there leave this
      // message's values alone.
      if (other.HasSecurityId) {
        SecurityId = other.SecurityId;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasDescription) {
        Description = other.Description;
      }
      if (other.HasCfiCode) {
        CfiCode = other.CfiCode;
      }
      if (other.HasCurrency) {
        Currency = other.Currency;
      }
      if (other.HasTickSize) {
        TickSize = other.TickSize;
      }
      if (other.HasTickValue) {
        TickValue = other.TickValue;
      }
      if (other.HasPeriodType) {
        PeriodType = other.PeriodType;
      }
      if (other.HasPeriodValue) {
        PeriodValue = other.PeriodValue;
      }
      // Sub-messages are merged field by field rather than replaced, creating an empty target
      // first when this side has none.
      if (other.contractSizeInUnits_ != null) {
        if (contractSizeInUnits_ == null) {
          ContractSizeInUnits = new global::Cqg.Decimal();
        }
        ContractSizeInUnits.MergeFrom(other.ContractSizeInUnits);
      }
      if (other.contractSizeUnit_ != null) {
        if (contractSizeUnit_ == null) {
          ContractSizeUnit = new global::Shared1.Text();
        }
        ContractSizeUnit.MergeFrom(other.ContractSizeUnit);
      }
      // Repeated fields are appended, not replaced, so merging the same source twice duplicates
      // its entries.
      contributorParameters_.Add(other.contributorParameters_);
      if (other.HasSymbolId) {
        SymbolId = other.SymbolId;
      }
      if (other.HasSourceInstrumentGroupName) {
        SourceInstrumentGroupName = other.SourceInstrumentGroupName;
      }
      processingMetadata_.Add(other.processingMetadata_);
      if (other.HasDeleted) {
        Deleted = other.Deleted;
      }
      // Returns a set holding both sides' unknown fields, or null when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream calls back into InternalMergeFrom; fields already set on this instance are
      // overwritten or merged into, not reset first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so parsing of this message stops there and returns
      // to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including one for a known field with an unexpected wire
            // type, is kept in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When the same field appears more than once, the last value read wins because each
            // read goes through the setter.
            SecurityId = input.ReadString();
            break;
          }
          case 18: {
            CfiCode = input.ReadString();
            break;
          }
          case 26: {
            Currency = input.ReadString();
            break;
          }
          case 33: {
            TickSize = input.ReadDouble();
            break;
          }
          case 41: {
            TickValue = input.ReadDouble();
            break;
          }
          case 48: {
            PeriodType = input.ReadUInt32();
            break;
          }
          case 56: {
            PeriodValue = input.ReadUInt32();
            break;
          }
          case 66: {
            // A repeated occurrence of a sub-message merges into the instance already present
            // instead of replacing it.
            if (contractSizeInUnits_ == null) {
              ContractSizeInUnits = new global::Cqg.Decimal();
            }
            input.ReadMessage(ContractSizeInUnits);
            break;
          }
          case 74: {
            if (contractSizeUnit_ == null) {
              ContractSizeUnit = new global::Shared1.Text();
            }
            input.ReadMessage(ContractSizeUnit);
            break;
          }
          case 82: {
            // Each occurrence of tag 82 appends one element, so entries read accumulate across the
            // stream.
            contributorParameters_.AddEntriesFrom(ref input, _repeated_contributorParameters_codec);
            break;
          }
          case 90: {
            SymbolId = input.ReadString();
            break;
          }
          case 98: {
            SourceInstrumentGroupName = input.ReadString();
            break;
          }
          case 106: {
            processingMetadata_.AddEntriesFrom(ref input, _repeated_processingMetadata_codec);
            break;
          }
          case 114: {
            Name = input.ReadString();
            break;
          }
          case 122: {
            Description = input.ReadString();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes written as 128, 1 arrive here as
          // the single value 128.
          case 128: {
            Deleted = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared parser that builds each message from a fresh empty instance before merging input into
    /// it.
    /// </summary>
    private static readonly pb::MessageParser<SecurityMetadata> _parser = new pb::MessageParser<SecurityMetadata>(() => new SecurityMetadata());

    /// <summary>
    /// Value the getter returns while securityId_ is null; the other DefaultValue fields play the
    /// same role for their properties.
    /// </summary>
    private static readonly string SecurityIdDefaultValue = "";

    /// <summary>
    /// Null means unset; only the setter, ClearSecurityId, the copy constructor and parsing change
    /// it.
    /// </summary>
    private string securityId_;

    private static readonly string NameDefaultValue = "";

    private string name_;

    private static readonly string DescriptionDefaultValue = "";

    private string description_;

    private static readonly string CfiCodeDefaultValue = "";

    private string cfiCode_;

    private static readonly string CurrencyDefaultValue = "";

    private string currency_;

    private static readonly double TickSizeDefaultValue = 0D;

    /// <summary>
    /// Meaningful only while bit 1 of _hasBits0 is set.
    /// </summary>
    private double tickSize_;

    private static readonly double TickValueDefaultValue = 0D;

    private double tickValue_;

    private static readonly uint PeriodTypeDefaultValue = 0;

    private uint periodType_;

    private static readonly uint PeriodValueDefaultValue = 0;

    private uint periodValue_;

    /// <summary>
    /// Null means unset; also used as-is by Equals, GetHashCode and serialization for presence.
    /// </summary>
    private global::Cqg.Decimal contractSizeInUnits_;

    private global::Shared1.Text contractSizeUnit_;

    /// <summary>
    /// Codec for the contributor parameters list, using tag 82 = (10 &lt;&lt; 3) | 2, which matches
    /// the case parsed in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::MetadataAdmin2.ContributorParameters> _repeated_contributorParameters_codec
        = pb::FieldCodec.ForMessage(82, global::MetadataAdmin2.ContributorParameters.Parser);
    private static readonly string SymbolIdDefaultValue = "";

    private string symbolId_;

    private static readonly string SourceInstrumentGroupNameDefaultValue = "";

    private string sourceInstrumentGroupName_;

    /// <summary>
    /// Codec for the processing metadata list, using tag 106 = (13 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Metadata2.ProcessingMetadata> _repeated_processingMetadata_codec
        = pb::FieldCodec.ForMessage(106, global::Metadata2.ProcessingMetadata.Parser);

    private static readonly bool DeletedDefaultValue = false;

    /// <summary>
    /// Meaningful only while bit 16 of _hasBits0 is set.
    /// </summary>
    private bool deleted_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<SecurityMetadata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the file descriptor's message list,
      // so the index must match that list.
      get { return global::Metadata2.Metadata2Reflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that returns the static descriptor, so code holding only an
      // IMessage can still reach it.
      get { return Descriptor; }
    }
  }
}
