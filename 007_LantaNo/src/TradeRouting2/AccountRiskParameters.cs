using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace TradeRouting2
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class AccountRiskParameters : IMessage<AccountRiskParameters>, IMessage, IEquatable<AccountRiskParameters>, IDeepCloneable<AccountRiskParameters>, IBufferMessage
    {
        private static readonly MessageParser<AccountRiskParameters> _parser = new MessageParser<AccountRiskParameters>(() => new AccountRiskParameters());
        private static readonly int AccountIdDefaultValue = 0;
        private static readonly bool UseRealtimeCurrencyRatesDefaultValue = false;

        private UnknownFieldSet _unknownFields;
        private int _hasBits0;

        public const int AccountIdFieldNumber = 1;
        private int accountId_;

        public const int UseRealtimeCurrencyRatesFieldNumber = 2;
        private bool useRealtimeCurrencyRates_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<AccountRiskParameters> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return TradeRouting2Reflection.Descriptor.MessageTypes[29]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AccountRiskParameters()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AccountRiskParameters(AccountRiskParameters other) : this()
        {
            _hasBits0 = other._hasBits0;
            accountId_ = other.accountId_;
            useRealtimeCurrencyRates_ = other.useRealtimeCurrencyRates_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AccountRiskParameters Clone()
        {
            return new AccountRiskParameters(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int AccountId
        {
            get
            {
                if ((_hasBits0 & 1) != 0)
                    return accountId_;
                return AccountIdDefaultValue;
            }
            set
            {
                _hasBits0 |= 1;
                accountId_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasAccountId
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearAccountId()
        {
            _hasBits0 &= ~1;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool UseRealtimeCurrencyRates
        {
            get
            {
                if ((_hasBits0 & 2) != 0)
                    return useRealtimeCurrencyRates_;
                return UseRealtimeCurrencyRatesDefaultValue;
            }
            set
            {
                _hasBits0 |= 2;
                useRealtimeCurrencyRates_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasUseRealtimeCurrencyRates
        {
            get { return (_hasBits0 & 2) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearUseRealtimeCurrencyRates()
        {
            _hasBits0 &= ~2;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as AccountRiskParameters);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(AccountRiskParameters other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (AccountId != other.AccountId)
                return false;
            if (UseRealtimeCurrencyRates != other.UseRealtimeCurrencyRates)
                return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (HasAccountId)
                hash ^= AccountId.GetHashCode();
            if (HasUseRealtimeCurrencyRates)
                hash ^= UseRealtimeCurrencyRates.GetHashCode();
            if (_unknownFields != null)
                hash ^= _unknownFields.GetHashCode();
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
            if (HasAccountId)
            {
                output.WriteRawTag(8);
                output.WriteSInt32(AccountId);
            }
            if (HasUseRealtimeCurrencyRates)
            {
                output.WriteRawTag(16);
                output.WriteBool(UseRealtimeCurrencyRates);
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
            if (HasAccountId)
            {
                size += 1 + CodedOutputStream.ComputeSInt32Size(AccountId);
            }
            if (HasUseRealtimeCurrencyRates)
            {
                size += 1 + 1;
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(AccountRiskParameters other)
        {
            if (other == null)
                return;
            if (other.HasAccountId)
            {
                AccountId = other.AccountId;
            }
            if (other.HasUseRealtimeCurrencyRates)
            {
                UseRealtimeCurrencyRates = other.UseRealtimeCurrencyRates;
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
                    return;
                switch (tag)
                {
                    case 8:
                        AccountId = input.ReadSInt32();
                        break;
                    case 16:
                        UseRealtimeCurrencyRates = input.ReadBool();
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }
    }
}
