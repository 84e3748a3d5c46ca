using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Forms;
using Google.Protobuf;

namespace MarketData2
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class OptionCalculationParameters : IMessage<OptionCalculationParameters>, IMessage, IEquatable<OptionCalculationParameters>, IDeepCloneable<OptionCalculationParameters>, IBufferMessage
    {
        private static readonly Google.Protobuf.MessageParser<OptionCalculationParameters> _parser = new Google.Protobuf.MessageParser<OptionCalculationParameters>(() => new OptionCalculationParameters());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.MessageParser<OptionCalculationParameters> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                return global::MarketData2.MarketData2Reflection.Descriptor.MessageTypes[18];
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public OptionCalculationParameters()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public OptionCalculationParameters(OptionCalculationParameters other)
            : this()
        {
            optionMaturityId_ = other.optionMaturityId_;
            strikeContractIds_ = other.strikeContractIds_.Clone();
            contributorId_ = other.contributorId_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public OptionCalculationParameters Clone()
        {
            return new OptionCalculationParameters(this);
        }

        /// <summary>Field number for the "option_maturity_id" field.</summary>
        public const int OptionMaturityIdFieldNumber = 1;
        private static readonly string OptionMaturityIdDefaultValue = "";
        private string optionMaturityId_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string OptionMaturityId
        {
            get => optionMaturityId_ ?? OptionMaturityIdDefaultValue;
            set => optionMaturityId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
        }

        /// <summary> Gets whether the optionMaturityId_ field is set </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasOptionMaturityId => optionMaturityId_ != null;

        /// <summary> Clears the value of the optionMaturityId_ field </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearOptionMaturityId()
        {
            optionMaturityId_ = null;
        }

        /// <summary>Field number for the "strike_contract_ids" field.</summary>
        public const int StrikeContractIdsFieldNumber = 2;
        private static readonly Google.Protobuf.FieldCodec<uint> _repeated_strikeContractIds_codec
            = Google.Protobuf.FieldCodec.ForUInt32(16);
        private readonly Google.Protobuf.Collections.RepeatedField<uint> strikeContractIds_ = new Google.Protobuf.Collections.RepeatedField<uint>();
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<uint> StrikeContractIds
        {
            get
            {
                return strikeContractIds_;
            }
        }

        /// <summary>Field number for the "contributor_id" field.</summary>
        public const int ContributorIdFieldNumber = 3;
        private static readonly string ContributorIdDefaultValue = "";
        private string contributorId_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string ContributorId
        {
            get => contributorId_ ?? ContributorIdDefaultValue;
            set => contributorId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
        }

        /// <summary> Gets whether the contributorId_ field is set </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasContributorId => contributorId_ != null;

        /// <summary> Clears the value of the contributorId_ field </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearContributorId()
        {
            contributorId_ = null;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as OptionCalculationParameters);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(OptionCalculationParameters other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (OptionMaturityId != other.OptionMaturityId) return false;

            if (!strikeContractIds_.Equals(other.strikeContractIds_)) return false;

            if (ContributorId != other.ContributorId) return false;

            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            var hash = 1;

            if (HasOptionMaturityId) hash ^= OptionMaturityId.GetHashCode();
            hash ^= strikeContractIds_.GetHashCode();
            if (HasContributorId) hash ^= ContributorId.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            if (HasOptionMaturityId)
            {
                output.WriteRawTag(10);
                output.WriteString(OptionMaturityId);
            }
            strikeContractIds_.WriteTo(ref output, _repeated_strikeContractIds_codec);
            if (HasContributorId)
            {
                output.WriteRawTag(26);
                output.WriteString(ContributorId);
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
            var size = 0;
            if (HasOptionMaturityId)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(OptionMaturityId);
            }
            size += strikeContractIds_.CalculateSize(_repeated_strikeContractIds_codec);
            if (HasContributorId)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ContributorId);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(OptionCalculationParameters other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasOptionMaturityId)
            {
                OptionMaturityId = other.OptionMaturityId;
            }
            strikeContractIds_.Add(other.strikeContractIds_);
            if (other.HasContributorId)
            {
                ContributorId = other.ContributorId;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    // Abort on any end group tag.
                    return;
                }
                switch (tag)
                {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            OptionMaturityId = input.ReadString();
                            break;
                        }
                    case 18:
                    case 16:
                        {
                            strikeContractIds_.AddEntriesFrom(ref input, _repeated_strikeContractIds_codec);
                            break;
                        }
                    case 26:
                        {
                            ContributorId = input.ReadString();
                            break;
                        }
                }
            }
        }
    }

    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class OptionCalculationRequest : IMessage<OptionCalculationRequest>, IMessage, IEquatable<OptionCalculationRequest>, IDeepCloneable<OptionCalculationRequest>, IBufferMessage
    {
        private static readonly Google.Protobuf.MessageParser<OptionCalculationRequest> _parser = new Google.Protobuf.MessageParser<OptionCalculationRequest>(() => new OptionCalculationRequest());
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        private int _hasBits0;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.MessageParser<OptionCalculationRequest> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                return global::MarketData2.MarketData2Reflection.Descriptor.MessageTypes[19];
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public OptionCalculationRequest()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public OptionCalculationRequest(OptionCalculationRequest other)
            : this()
        {
            _hasBits0 = other._hasBits0;
            requestId_ = other.requestId_;
            optionCalculationParameters_ = other.optionCalculationParameters_ != null ? other.optionCalculationParameters_.Clone() : null;
            requestType_ = other.requestType_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public OptionCalculationRequest Clone()
        {
            return new OptionCalculationRequest(this);
        }

        /// <summary>Field number for the "request_id" field.</summary>
        public const int RequestIdFieldNumber = 1;
        private static readonly uint RequestIdDefaultValue = 0;

        private uint requestId_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public uint RequestId
        {
            get { return (_hasBits0 & 1) != 0 ? requestId_ : RequestIdDefaultValue; }
            set
            {
                _hasBits0 |= 1;
                requestId_ = value;
            }
        }

        /// <summary>Gets whether the "request_id" field is set</summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasRequestId
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        /// <summary>Clears the value of the "request_id" field</summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearRequestId()
        {
            _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "option_calculation_parameters" field.</summary>
        public const int OptionCalculationParametersFieldNumber = 2;
        private OptionCalculationParameters optionCalculationParameters_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public OptionCalculationParameters OptionCalculationParameters
        {
            get { return optionCalculationParameters_; }
            set
            {
                optionCalculationParameters_ = value;
            }
        }

        /// <summary>Field number for the "request_type" field.</summary>
        public const int RequestTypeFieldNumber = 3;
        private static readonly uint RequestTypeDefaultValue = 0;

        private uint requestType_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public uint RequestType
        {
            get { return (_hasBits0 & 2) != 0 ? requestType_ : RequestTypeDefaultValue; }
            set
            {
                _hasBits0 |= 2;
                requestType_ = value;
            }
        }

        /// <summary>Gets whether the "request_type" field is set</summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasRequestType
        {
            get { return (_hasBits0 & 2) != 0; }
        }

        /// <summary>Clears the value of the "request_type" field</summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearRequestType()
        {
            _hasBits0 &= ~2;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as OptionCalculationRequest);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(OptionCalculationRequest other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (RequestId != other.RequestId) return false;
            if (!object.Equals(OptionCalculationParameters, other.OptionCalculationParameters)) return false;
            if (RequestType != other.RequestType) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            var hash = 1;
            if (HasRequestId) hash ^= RequestId.GetHashCode();
            if (optionCalculationParameters_ != null) hash ^= OptionCalculationParameters.GetHashCode();
            if (HasRequestType) hash ^= RequestType.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            if (HasRequestId)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(RequestId);
            }
            if (optionCalculationParameters_ != null)
            {
                output.WriteRawTag(18);
                output.WriteMessage(OptionCalculationParameters);
            }
            if (HasRequestType)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(RequestType);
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
            var size = 0;
            if (HasRequestId)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(RequestId);
            }
            if (optionCalculationParameters_ != null)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OptionCalculationParameters);
            }
            if (HasRequestType)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(RequestType);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(OptionCalculationRequest other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasRequestId)
            {
                RequestId = other.RequestId;
            }
            if (other.optionCalculationParameters_ != null)
            {
                if (optionCalculationParameters_ == null)
                {
                    OptionCalculationParameters = new OptionCalculationParameters();
                }
                OptionCalculationParameters.MergeFrom(other.OptionCalculationParameters);
            }
            if (other.HasRequestType)
            {
                RequestType = other.RequestType;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    // Abort on any end group tag.
                    return;
                }
                switch (tag)
                {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        {
                            RequestId = input.ReadUInt32();
                            break;
                        }
                    case 18:
                        {
                            if (optionCalculationParameters_ == null)
                            {
                                OptionCalculationParameters = new OptionCalculationParameters();
                            }
                            input.ReadMessage(OptionCalculationParameters);
                            break;
                        }
                    case 24:
                        {
                            RequestType = input.ReadUInt32();
                            break;
                        }
                }
            }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the OptionCalculationRequest message type.</summary>
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static class Types
        {
            public enum RequestType
            {
                [Google.Protobuf.Reflection.OriginalName("REQUEST_TYPE_SUBSCRIBE")] Subscribe = 2,
                [Google.Protobuf.Reflection.OriginalName("REQUEST_TYPE_DROP")] Drop = 3,
            }

        }
        #endregion
    }
}
