namespace Metadata2 {
  [System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class ProcessingMetadata : Google.Protobuf.IMessage<ProcessingMetadata>, Google.Protobuf.IMessage, System.IEquatable<ProcessingMetadata>, Google.Protobuf.IDeepCloneable<ProcessingMetadata>, Google.Protobuf.IBufferMessage {
    private static readonly Google.Protobuf.MessageParser<ProcessingMetadata> _parser = new Google.Protobuf.MessageParser<ProcessingMetadata>(() => new ProcessingMetadata());
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    private int _hasBits0;

    public const int CurrencyFieldNumber = 1;
    private string currency_;
    public const int TickSizeFieldNumber = 2;
    private double tickSize_;
    public const int TickValueFieldNumber = 3;
    private double tickValue_;
    public const int ContractSizeInUnitsFieldNumber = 4;
    private Cqg.Decimal contractSizeInUnits_;
    public const int ContractSizeUnitFieldNumber = 5;
    private Shared1.Text contractSizeUnit_;
    public const int CurrencyRateInstrumentGroupNameFieldNumber = 6;
    private string currencyRateInstrumentGroupName_;
    public const int CurrencyHedgeInstrumentGroupNameFieldNumber = 7;
    private string currencyHedgeInstrumentGroupName_;

    private static readonly string CurrencyDefaultValue = "";
    private static readonly double TickSizeDefaultValue = 0d;
    private static readonly double TickValueDefaultValue = 0d;
    private static readonly string CurrencyRateInstrumentGroupNameDefaultValue = "";
    private static readonly string CurrencyHedgeInstrumentGroupNameDefaultValue = "";

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.MessageParser<ProcessingMetadata> Parser {
      get { return _parser; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return Metadata2Reflection.Descriptor.MessageTypes[29]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ProcessingMetadata() {
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ProcessingMetadata(ProcessingMetadata other) : this() {
      _hasBits0 = other._hasBits0;
      currency_ = other.currency_;
      tickSize_ = other.tickSize_;
      tickValue_ = other.tickValue_;
      contractSizeInUnits_ = other.contractSizeInUnits_ != null ? other.contractSizeInUnits_.Clone() : null;
      contractSizeUnit_ = other.contractSizeUnit_ != null ? other.contractSizeUnit_.Clone() : null;
      currencyRateInstrumentGroupName_ = other.currencyRateInstrumentGroupName_;
      currencyHedgeInstrumentGroupName_ = other.currencyHedgeInstrumentGroupName_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ProcessingMetadata Clone() {
      return new ProcessingMetadata(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Currency {
      get { return currency_ ?? CurrencyDefaultValue; }
      set { currency_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCurrency {
      get { return currency_ != null; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCurrency() {
      currency_ = null;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double TickSize {
      get {
        if ((_hasBits0 & 1) != 0) {
          return tickSize_;
        } else {
          return TickSizeDefaultValue;
        }
      }
      set {
        _hasBits0 |= 1;
        tickSize_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTickSize {
      get { return (_hasBits0 & 1) != 0; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTickSize() {
      _hasBits0 &= ~1;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double TickValue {
      get {
        if ((_hasBits0 & 2) != 0) {
          return tickValue_;
        } else {
          return TickValueDefaultValue;
        }
      }
      set {
        _hasBits0 |= 2;
        tickValue_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTickValue {
      get { return (_hasBits0 & 2) != 0; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTickValue() {
      _hasBits0 &= ~2;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Cqg.Decimal ContractSizeInUnits {
      get { return contractSizeInUnits_; }
      set { contractSizeInUnits_ = value; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Shared1.Text ContractSizeUnit {
      get { return contractSizeUnit_; }
      set { contractSizeUnit_ = value; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CurrencyRateInstrumentGroupName {
      get { return currencyRateInstrumentGroupName_ ?? CurrencyRateInstrumentGroupNameDefaultValue; }
      set { currencyRateInstrumentGroupName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCurrencyRateInstrumentGroupName {
      get { return currencyRateInstrumentGroupName_ != null; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCurrencyRateInstrumentGroupName() {
      currencyRateInstrumentGroupName_ = null;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CurrencyHedgeInstrumentGroupName {
      get { return currencyHedgeInstrumentGroupName_ ?? CurrencyHedgeInstrumentGroupNameDefaultValue; }
      set { currencyHedgeInstrumentGroupName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCurrencyHedgeInstrumentGroupName {
      get { return currencyHedgeInstrumentGroupName_ != null; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCurrencyHedgeInstrumentGroupName() {
      currencyHedgeInstrumentGroupName_ = null;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ProcessingMetadata);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ProcessingMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Currency != other.Currency) return false;
      if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TickSize, other.TickSize)) return false;
      if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TickValue, other.TickValue)) return false;
      if (!object.Equals(ContractSizeInUnits, other.ContractSizeInUnits)) return false;
      if (!object.Equals(ContractSizeUnit, other.ContractSizeUnit)) return false;
      if (CurrencyRateInstrumentGroupName != other.CurrencyRateInstrumentGroupName) return false;
      if (CurrencyHedgeInstrumentGroupName != other.CurrencyHedgeInstrumentGroupName) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasCurrency) hash ^= Currency.GetHashCode();
      if (HasTickSize) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TickSize);
      if (HasTickValue) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TickValue);
      if (contractSizeInUnits_ != null) hash ^= ContractSizeInUnits.GetHashCode();
      if (contractSizeUnit_ != null) hash ^= ContractSizeUnit.GetHashCode();
      if (HasCurrencyRateInstrumentGroupName) hash ^= CurrencyRateInstrumentGroupName.GetHashCode();
      if (HasCurrencyHedgeInstrumentGroupName) hash ^= CurrencyHedgeInstrumentGroupName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      if (HasCurrency) {
        output.WriteRawTag(10);
        output.WriteString(Currency);
      }
      if (HasTickSize) {
        output.WriteRawTag(17);
        output.WriteDouble(TickSize);
      }
      if (HasTickValue) {
        output.WriteRawTag(25);
        output.WriteDouble(TickValue);
      }
      if (contractSizeInUnits_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ContractSizeInUnits);
      }
      if (contractSizeUnit_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ContractSizeUnit);
      }
      if (HasCurrencyRateInstrumentGroupName) {
        output.WriteRawTag(50);
        output.WriteString(CurrencyRateInstrumentGroupName);
      }
      if (HasCurrencyHedgeInstrumentGroupName) {
        output.WriteRawTag(58);
        output.WriteString(CurrencyHedgeInstrumentGroupName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasCurrency) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Currency);
      }
      if (HasTickSize) {
        size += 1 + 8;
      }
      if (HasTickValue) {
        size += 1 + 8;
      }
      if (contractSizeInUnits_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ContractSizeInUnits);
      }
      if (contractSizeUnit_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ContractSizeUnit);
      }
      if (HasCurrencyRateInstrumentGroupName) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(CurrencyRateInstrumentGroupName);
      }
      if (HasCurrencyHedgeInstrumentGroupName) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(CurrencyHedgeInstrumentGroupName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ProcessingMetadata other) {
      if (other == null) {
        return;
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
      if (other.contractSizeInUnits_ != null) {
        if (contractSizeInUnits_ == null) {
          ContractSizeInUnits = new Cqg.Decimal();
        }
        ContractSizeInUnits.MergeFrom(other.ContractSizeInUnits);
      }
      if (other.contractSizeUnit_ != null) {
        if (contractSizeUnit_ == null) {
          ContractSizeUnit = new Shared1.Text();
        }
        ContractSizeUnit.MergeFrom(other.ContractSizeUnit);
      }
      if (other.HasCurrencyRateInstrumentGroupName) {
        CurrencyRateInstrumentGroupName = other.CurrencyRateInstrumentGroupName;
      }
      if (other.HasCurrencyHedgeInstrumentGroupName) {
        CurrencyHedgeInstrumentGroupName = other.CurrencyHedgeInstrumentGroupName;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          return;
        }
        switch (tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Currency = input.ReadString();
            break;
          }
          case 17: {
            TickSize = input.ReadDouble();
            break;
          }
          case 25: {
            TickValue = input.ReadDouble();
            break;
          }
          case 34: {
            if (contractSizeInUnits_ == null) {
              ContractSizeInUnits = new Cqg.Decimal();
            }
            input.ReadMessage(ContractSizeInUnits);
            break;
          }
          case 42: {
            if (contractSizeUnit_ == null) {
              ContractSizeUnit = new Shared1.Text();
            }
            input.ReadMessage(ContractSizeUnit);
            break;
          }
          case 50: {
            CurrencyRateInstrumentGroupName = input.ReadString();
            break;
          }
          case 58: {
            CurrencyHedgeInstrumentGroupName = input.ReadString();
            break;
          }
        }
      }
    }
  }
}
