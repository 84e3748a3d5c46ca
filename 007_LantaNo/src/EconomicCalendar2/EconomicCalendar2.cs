using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace EconomicCalendar2
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class CalendarEventType : IMessage<CalendarEventType>, IMessage, IEquatable<CalendarEventType>, IDeepCloneable<CalendarEventType>, IBufferMessage
    {
        private static readonly MessageParser<CalendarEventType> _parser = new MessageParser<CalendarEventType>(() => new CalendarEventType());

        private static readonly int CountryIdDefaultValue = 0;
        private static readonly int ProviderIdDefaultValue = 0;
        private static readonly string ProviderEventCategoryIdDefaultValue = "";
        private static readonly string ProviderEventDetailIdDefaultValue = "";
        private static readonly string CategoryDescriptionDefaultValue = "";
        private static readonly string DetailDescriptionDefaultValue = "";
        private static readonly bool DeletedDefaultValue = false;

        private UnknownFieldSet _unknownFields;
        private int _hasBits0;

        public const int CountryIdFieldNumber = 1;
        private int countryId_;
        public const int ProviderIdFieldNumber = 2;
        private int providerId_;
        public const int ProviderEventCategoryIdFieldNumber = 3;
        private string providerEventCategoryId_;
        public const int ProviderEventDetailIdFieldNumber = 4;
        private string providerEventDetailId_;
        public const int CategoryDescriptionFieldNumber = 5;
        private string categoryDescription_;
        public const int DetailDescriptionFieldNumber = 6;
        private string detailDescription_;
        public const int DeletedFieldNumber = 7;
        private bool deleted_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<CalendarEventType> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return EconomicCalendar2Reflection.Descriptor.MessageTypes[8]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventType()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventType(CalendarEventType other) : this()
        {
            _hasBits0 = other._hasBits0;
            countryId_ = other.countryId_;
            providerId_ = other.providerId_;
            providerEventCategoryId_ = other.providerEventCategoryId_;
            providerEventDetailId_ = other.providerEventDetailId_;
            categoryDescription_ = other.categoryDescription_;
            detailDescription_ = other.detailDescription_;
            deleted_ = other.deleted_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventType Clone()
        {
            return new CalendarEventType(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CountryId
        {
            get { return (_hasBits0 & 1) != 0 ? countryId_ : CountryIdDefaultValue; }
            set
            {
                _hasBits0 |= 1;
                countryId_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasCountryId
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearCountryId()
        {
            _hasBits0 &= ~1;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int ProviderId
        {
            get { return (_hasBits0 & 2) != 0 ? providerId_ : ProviderIdDefaultValue; }
            set
            {
                _hasBits0 |= 2;
                providerId_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasProviderId
        {
            get { return (_hasBits0 & 2) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearProviderId()
        {
            _hasBits0 &= ~2;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string ProviderEventCategoryId
        {
            get { return providerEventCategoryId_ ?? ProviderEventCategoryIdDefaultValue; }
            set { providerEventCategoryId_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasProviderEventCategoryId
        {
            get { return providerEventCategoryId_ != null; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearProviderEventCategoryId()
        {
            providerEventCategoryId_ = null;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string ProviderEventDetailId
        {
            get { return providerEventDetailId_ ?? ProviderEventDetailIdDefaultValue; }
            set { providerEventDetailId_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasProviderEventDetailId
        {
            get { return providerEventDetailId_ != null; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearProviderEventDetailId()
        {
            providerEventDetailId_ = null;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string CategoryDescription
        {
            get { return categoryDescription_ ?? CategoryDescriptionDefaultValue; }
            set { categoryDescription_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasCategoryDescription
        {
            get { return categoryDescription_ != null; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearCategoryDescription()
        {
            categoryDescription_ = null;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string DetailDescription
        {
            get { return detailDescription_ ?? DetailDescriptionDefaultValue; }
            set { detailDescription_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasDetailDescription
        {
            get { return detailDescription_ != null; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearDetailDescription()
        {
            detailDescription_ = null;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Deleted
        {
            get { return (_hasBits0 & 4) != 0 ? deleted_ : DeletedDefaultValue; }
            set
            {
                _hasBits0 |= 4;
                deleted_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasDeleted
        {
            get { return (_hasBits0 & 4) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearDeleted()
        {
            _hasBits0 &= ~4;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as CalendarEventType);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(CalendarEventType other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (CountryId != other.CountryId) return false;
            if (ProviderId != other.ProviderId) return false;
            if (ProviderEventCategoryId != other.ProviderEventCategoryId) return false;
            if (ProviderEventDetailId != other.ProviderEventDetailId) return false;
            if (CategoryDescription != other.CategoryDescription) return false;
            if (DetailDescription != other.DetailDescription) return false;
            if (Deleted != other.Deleted) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (HasCountryId) hash ^= CountryId.GetHashCode();
            if (HasProviderId) hash ^= ProviderId.GetHashCode();
            if (HasProviderEventCategoryId) hash ^= ProviderEventCategoryId.GetHashCode();
            if (HasProviderEventDetailId) hash ^= ProviderEventDetailId.GetHashCode();
            if (HasCategoryDescription) hash ^= CategoryDescription.GetHashCode();
            if (HasDetailDescription) hash ^= DetailDescription.GetHashCode();
            if (HasDeleted) hash ^= Deleted.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (HasCountryId)
            {
                output.WriteRawTag(8);
                output.WriteSInt32(CountryId);
            }
            if (HasProviderId)
            {
                output.WriteRawTag(16);
                output.WriteSInt32(ProviderId);
            }
            if (HasProviderEventCategoryId)
            {
                output.WriteRawTag(26);
                output.WriteString(ProviderEventCategoryId);
            }
            if (HasProviderEventDetailId)
            {
                output.WriteRawTag(34);
                output.WriteString(ProviderEventDetailId);
            }
            if (HasCategoryDescription)
            {
                output.WriteRawTag(42);
                output.WriteString(CategoryDescription);
            }
            if (HasDetailDescription)
            {
                output.WriteRawTag(50);
                output.WriteString(DetailDescription);
            }
            if (HasDeleted)
            {
                output.WriteRawTag(56);
                output.WriteBool(Deleted);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (HasCountryId) size += 1 + CodedOutputStream.ComputeSInt32Size(CountryId);
            if (HasProviderId) size += 1 + CodedOutputStream.ComputeSInt32Size(ProviderId);
            if (HasProviderEventCategoryId) size += 1 + CodedOutputStream.ComputeStringSize(ProviderEventCategoryId);
            if (HasProviderEventDetailId) size += 1 + CodedOutputStream.ComputeStringSize(ProviderEventDetailId);
            if (HasCategoryDescription) size += 1 + CodedOutputStream.ComputeStringSize(CategoryDescription);
            if (HasDetailDescription) size += 1 + CodedOutputStream.ComputeStringSize(DetailDescription);
            if (HasDeleted) size += 1 + 1;
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CalendarEventType other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasCountryId) CountryId = other.CountryId;
            if (other.HasProviderId) ProviderId = other.ProviderId;
            if (other.HasProviderEventCategoryId) ProviderEventCategoryId = other.ProviderEventCategoryId;
            if (other.HasProviderEventDetailId) ProviderEventDetailId = other.ProviderEventDetailId;
            if (other.HasCategoryDescription) CategoryDescription = other.CategoryDescription;
            if (other.HasDetailDescription) DetailDescription = other.DetailDescription;
            if (other.HasDeleted) Deleted = other.Deleted;
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    case 8:
                        CountryId = input.ReadSInt32();
                        break;
                    case 16:
                        ProviderId = input.ReadSInt32();
                        break;
                    case 26:
                        ProviderEventCategoryId = input.ReadString();
                        break;
                    case 34:
                        ProviderEventDetailId = input.ReadString();
                        break;
                    case 42:
                        CategoryDescription = input.ReadString();
                        break;
                    case 50:
                        DetailDescription = input.ReadString();
                        break;
                    case 56:
                        Deleted = input.ReadBool();
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }
    }

    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class CalendarEventTypeListRequest : IMessage<CalendarEventTypeListRequest>, IMessage, IEquatable<CalendarEventTypeListRequest>, IDeepCloneable<CalendarEventTypeListRequest>, IBufferMessage
    {
        private static readonly MessageParser<CalendarEventTypeListRequest> _parser = new MessageParser<CalendarEventTypeListRequest>(() => new CalendarEventTypeListRequest());

        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<CalendarEventTypeListRequest> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return EconomicCalendar2Reflection.Descriptor.MessageTypes[9]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventTypeListRequest()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventTypeListRequest(CalendarEventTypeListRequest other) : this()
        {
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventTypeListRequest Clone()
        {
            return new CalendarEventTypeListRequest(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as CalendarEventTypeListRequest);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(CalendarEventTypeListRequest other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CalendarEventTypeListRequest other)
        {
            if (other == null)
            {
                return;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
        }
    }

    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class CalendarEventTypeListReport : IMessage<CalendarEventTypeListReport>, IMessage, IEquatable<CalendarEventTypeListReport>, IDeepCloneable<CalendarEventTypeListReport>, IBufferMessage
    {
        private static readonly MessageParser<CalendarEventTypeListReport> _parser = new MessageParser<CalendarEventTypeListReport>(() => new CalendarEventTypeListReport());
        private static readonly FieldCodec<CalendarEventType> _repeated_types_codec = FieldCodec.ForMessage(10, CalendarEventType.Parser);

        private UnknownFieldSet _unknownFields;

        public const int Types_FieldNumber = 1;
        private readonly RepeatedField<CalendarEventType> types_ = new RepeatedField<CalendarEventType>();

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<CalendarEventTypeListReport> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return EconomicCalendar2Reflection.Descriptor.MessageTypes[10]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventTypeListReport()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventTypeListReport(CalendarEventTypeListReport other) : this()
        {
            types_ = other.types_.Clone();
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CalendarEventTypeListReport Clone()
        {
            return new CalendarEventTypeListReport(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public RepeatedField<CalendarEventType> Types_
        {
            get { return types_; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as CalendarEventTypeListReport);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(CalendarEventTypeListReport other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (!types_.Equals(other.types_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= types_.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            types_.WriteTo(ref output, _repeated_types_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            size += types_.CalculateSize(_repeated_types_codec);
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CalendarEventTypeListReport other)
        {
            if (other == null)
            {
                return;
            }
            types_.Add(other.types_);
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    case 10:
                        types_.AddEntriesFrom(ref input, _repeated_types_codec);
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }
    }
}
