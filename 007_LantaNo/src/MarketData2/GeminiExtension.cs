using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace MarketData2
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed partial class DetailedDOMAtPrice : IMessage<DetailedDOMAtPrice>, IMessage, IEquatable<DetailedDOMAtPrice>, IDeepCloneable<DetailedDOMAtPrice>, IBufferMessage
    {
        private static readonly MessageParser<DetailedDOMAtPrice> _parser = new MessageParser<DetailedDOMAtPrice>(() => new DetailedDOMAtPrice());
        private UnknownFieldSet _unknownFields;
        private int _hasBits0;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<DetailedDOMAtPrice> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return MarketData2Reflection.Descriptor.MessageTypes[10]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DetailedDOMAtPrice()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DetailedDOMAtPrice(DetailedDOMAtPrice other) : this()
        {
            _hasBits0 = other._hasBits0;
            scaledPrice_ = other.scaledPrice_;
            side_ = other.side_;
            isSnapshot_ = other.isSnapshot_;
            orders_ = other.orders_.Clone();
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DetailedDOMAtPrice Clone()
        {
            return new DetailedDOMAtPrice(this);
        }

        public const int ScaledPriceFieldNumber = 1;
        private static readonly long ScaledPriceDefaultValue = 0L;
        private long scaledPrice_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public long ScaledPrice
        {
            get
            {
                if ((_hasBits0 & 1) != 0) { return scaledPrice_; } else { return ScaledPriceDefaultValue; }
            }
            set
            {
                _hasBits0 |= 1;
                scaledPrice_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasScaledPrice
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearScaledPrice()
        {
            _hasBits0 &= ~1;
        }

        public const int SideFieldNumber = 2;
        private static readonly uint SideDefaultValue = 0;
        private uint side_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public uint Side
        {
            get
            {
                if ((_hasBits0 & 2) != 0) { return side_; } else { return SideDefaultValue; }
            }
            set
            {
                _hasBits0 |= 2;
                side_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasSide
        {
            get { return (_hasBits0 & 2) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearSide()
        {
            _hasBits0 &= ~2;
        }

        public const int IsSnapshotFieldNumber = 3;
        private static readonly bool IsSnapshotDefaultValue = false;
        private bool isSnapshot_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool IsSnapshot
        {
            get
            {
                if ((_hasBits0 & 4) != 0) { return isSnapshot_; } else { return IsSnapshotDefaultValue; }
            }
            set
            {
                _hasBits0 |= 4;
                isSnapshot_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasIsSnapshot
        {
            get { return (_hasBits0 & 4) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearIsSnapshot()
        {
            _hasBits0 &= ~4;
        }

        public const int OrdersFieldNumber = 4;
        private static readonly FieldCodec<DetailedDOMOrder> _repeated_orders_codec = FieldCodec.ForMessage(34, DetailedDOMOrder.Parser);
        private readonly RepeatedField<DetailedDOMOrder> orders_ = new RepeatedField<DetailedDOMOrder>();

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public RepeatedField<DetailedDOMOrder> Orders
        {
            get { return orders_; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as DetailedDOMAtPrice);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(DetailedDOMAtPrice other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ScaledPrice != other.ScaledPrice) return false;
            if (Side != other.Side) return false;
            if (IsSnapshot != other.IsSnapshot) return false;
            if (!orders_.Equals(other.orders_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (HasScaledPrice) hash ^= ScaledPrice.GetHashCode();
            if (HasSide) hash ^= Side.GetHashCode();
            if (HasIsSnapshot) hash ^= IsSnapshot.GetHashCode();
            hash ^= orders_.GetHashCode();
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
            if (HasScaledPrice)
            {
                output.WriteRawTag(8);
                output.WriteSInt64(ScaledPrice);
            }
            if (HasSide)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(Side);
            }
            if (HasIsSnapshot)
            {
                output.WriteRawTag(24);
                output.WriteBool(IsSnapshot);
            }
            orders_.WriteTo(ref output, _repeated_orders_codec);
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
            if (HasScaledPrice)
            {
                size += 1 + CodedOutputStream.ComputeSInt64Size(ScaledPrice);
            }
            if (HasSide)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(Side);
            }
            if (HasIsSnapshot)
            {
                size += 1 + 1;
            }
            size += orders_.CalculateSize(_repeated_orders_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(DetailedDOMAtPrice other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasScaledPrice)
            {
                ScaledPrice = other.ScaledPrice;
            }
            if (other.HasSide)
            {
                Side = other.Side;
            }
            if (other.HasIsSnapshot)
            {
                IsSnapshot = other.IsSnapshot;
            }
            orders_.Add(other.orders_);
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
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        ScaledPrice = input.ReadSInt64();
                        break;
                    case 16:
                        Side = input.ReadUInt32();
                        break;
                    case 24:
                        IsSnapshot = input.ReadBool();
                        break;
                    case 34:
                        orders_.AddEntriesFrom(ref input, _repeated_orders_codec);
                        break;
                }
            }
        }
    }

    [DebuggerDisplay("{ToString(),nq}")]
    public sealed partial class DetailedDOMOrder : IMessage<DetailedDOMOrder>, IMessage, IEquatable<DetailedDOMOrder>, IDeepCloneable<DetailedDOMOrder>, IBufferMessage
    {
        private static readonly MessageParser<DetailedDOMOrder> _parser = new MessageParser<DetailedDOMOrder>(() => new DetailedDOMOrder());
        private UnknownFieldSet _unknownFields;
        private int _hasBits0;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<DetailedDOMOrder> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return MarketData2Reflection.Descriptor.MessageTypes[11]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DetailedDOMOrder()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DetailedDOMOrder(DetailedDOMOrder other) : this()
        {
            _hasBits0 = other._hasBits0;
            detailedDomOrderId_ = other.detailedDomOrderId_;
            operation_ = other.operation_;
            orderIndex_ = other.orderIndex_;
            scaledVolume_ = other.scaledVolume_;
            volume_ = other.volume_ != null ? other.volume_.Clone() : null;
            implied_ = other.implied_;
            contributorId_ = other.contributorId_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DetailedDOMOrder Clone()
        {
            return new DetailedDOMOrder(this);
        }

        public const int DetailedDomOrderIdFieldNumber = 1;
        private static readonly string DetailedDomOrderIdDefaultValue = "";
        private string detailedDomOrderId_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string DetailedDomOrderId
        {
            get { return detailedDomOrderId_ ?? DetailedDomOrderIdDefaultValue; }
            set
            {
                detailedDomOrderId_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasDetailedDomOrderId
        {
            get { return detailedDomOrderId_ != null; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearDetailedDomOrderId()
        {
            detailedDomOrderId_ = null;
        }

        public const int OperationFieldNumber = 2;
        private static readonly uint OperationDefaultValue = 0;
        private uint operation_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public uint Operation
        {
            get
            {
                if ((_hasBits0 & 1) != 0) { return operation_; } else { return OperationDefaultValue; }
            }
            set
            {
                _hasBits0 |= 1;
                operation_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasOperation
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearOperation()
        {
            _hasBits0 &= ~1;
        }

        public const int OrderIndexFieldNumber = 3;
        private static readonly uint OrderIndexDefaultValue = 0;
        private uint orderIndex_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public uint OrderIndex
        {
            get
            {
                if ((_hasBits0 & 2) != 0) { return orderIndex_; } else { return OrderIndexDefaultValue; }
            }
            set
            {
                _hasBits0 |= 2;
                orderIndex_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasOrderIndex
        {
            get { return (_hasBits0 & 2) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearOrderIndex()
        {
            _hasBits0 &= ~2;
        }

        public const int ScaledVolumeFieldNumber = 5;
        private static readonly ulong ScaledVolumeDefaultValue = 0UL;
        private ulong scaledVolume_;

        [Obsolete]
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public ulong ScaledVolume
        {
            get
            {
                if ((_hasBits0 & 4) != 0) { return scaledVolume_; } else { return ScaledVolumeDefaultValue; }
            }
            set
            {
                _hasBits0 |= 4;
                scaledVolume_ = value;
            }
        }

        [Obsolete]
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasScaledVolume
        {
            get { return (_hasBits0 & 4) != 0; }
        }

        [Obsolete]
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearScaledVolume()
        {
            _hasBits0 &= ~4;
        }

        public const int VolumeFieldNumber = 7;
        private Cqg.Decimal volume_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public Cqg.Decimal Volume
        {
            get { return volume_; }
            set
            {
                volume_ = value;
            }
        }

        public const int ImpliedFieldNumber = 8;
        private static readonly bool ImpliedDefaultValue = false;
        private bool implied_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Implied
        {
            get
            {
                if ((_hasBits0 & 8) != 0) { return implied_; } else { return ImpliedDefaultValue; }
            }
            set
            {
                _hasBits0 |= 8;
                implied_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasImplied
        {
            get { return (_hasBits0 & 8) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearImplied()
        {
            _hasBits0 &= ~8;
        }

        public const int ContributorIdFieldNumber = 9;
        private static readonly int ContributorIdDefaultValue = 0;
        private int contributorId_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int ContributorId
        {
            get
            {
                if ((_hasBits0 & 16) != 0) { return contributorId_; } else { return ContributorIdDefaultValue; }
            }
            set
            {
                _hasBits0 |= 16;
                contributorId_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool HasContributorId
        {
            get { return (_hasBits0 & 16) != 0; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearContributorId()
        {
            _hasBits0 &= ~16;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as DetailedDOMOrder);
        }

#pragma warning disable CS0612
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(DetailedDOMOrder other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (DetailedDomOrderId != other.DetailedDomOrderId) return false;
            if (Operation != other.Operation) return false;
            if (OrderIndex != other.OrderIndex) return false;
            if (ScaledVolume != other.ScaledVolume) return false;
            if (!Equals(Volume, other.Volume)) return false;
            if (Implied != other.Implied) return false;
            if (ContributorId != other.ContributorId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (HasDetailedDomOrderId) hash ^= DetailedDomOrderId.GetHashCode();
            if (HasOperation) hash ^= Operation.GetHashCode();
            if (HasOrderIndex) hash ^= OrderIndex.GetHashCode();
            if (HasScaledVolume) hash ^= ScaledVolume.GetHashCode();
            if (volume_ != null) hash ^= Volume.GetHashCode();
            if (HasImplied) hash ^= Implied.GetHashCode();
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
            if (HasDetailedDomOrderId)
            {
                output.WriteRawTag(10);
                output.WriteString(DetailedDomOrderId);
            }
            if (HasOperation)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(Operation);
            }
            if (HasOrderIndex)
            {
                output.WriteRawTag(24);
                output.WriteUInt32(OrderIndex);
            }
            if (HasScaledVolume)
            {
                output.WriteRawTag(40);
                output.WriteUInt64(ScaledVolume);
            }
            if (volume_ != null)
            {
                output.WriteRawTag(58);
                output.WriteMessage(Volume);
            }
            if (HasImplied)
            {
                output.WriteRawTag(64);
                output.WriteBool(Implied);
            }
            if (HasContributorId)
            {
                output.WriteRawTag(72);
                output.WriteSInt32(ContributorId);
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
            if (HasDetailedDomOrderId)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(DetailedDomOrderId);
            }
            if (HasOperation)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(Operation);
            }
            if (HasOrderIndex)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(OrderIndex);
            }
            if (HasScaledVolume)
            {
                size += 1 + CodedOutputStream.ComputeUInt64Size(ScaledVolume);
            }
            if (volume_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Volume);
            }
            if (HasImplied)
            {
                size += 1 + 1;
            }
            if (HasContributorId)
            {
                size += 1 + CodedOutputStream.ComputeSInt32Size(ContributorId);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(DetailedDOMOrder other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasDetailedDomOrderId)
            {
                DetailedDomOrderId = other.DetailedDomOrderId;
            }
            if (other.HasOperation)
            {
                Operation = other.Operation;
            }
            if (other.HasOrderIndex)
            {
                OrderIndex = other.OrderIndex;
            }
            if (other.HasScaledVolume)
            {
                ScaledVolume = other.ScaledVolume;
            }
            if (other.volume_ != null)
            {
                if (volume_ == null)
                {
                    Volume = new Cqg.Decimal();
                }
                Volume.MergeFrom(other.Volume);
            }
            if (other.HasImplied)
            {
                Implied = other.Implied;
            }
            if (other.HasContributorId)
            {
                ContributorId = other.ContributorId;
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
                switch (tag)
                {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        DetailedDomOrderId = input.ReadString();
                        break;
                    case 16:
                        Operation = input.ReadUInt32();
                        break;
                    case 24:
                        OrderIndex = input.ReadUInt32();
                        break;
                    case 40:
                        ScaledVolume = input.ReadUInt64();
                        break;
                    case 58:
                        if (volume_ == null)
                        {
                            Volume = new Cqg.Decimal();
                        }
                        input.ReadMessage(Volume);
                        break;
                    case 64:
                        Implied = input.ReadBool();
                        break;
                    case 72:
                        ContributorId = input.ReadSInt32();
                        break;
                }
            }
        }
#pragma warning restore CS0612

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static partial class Types
        {
            public enum Operation
            {
                [OriginalName("OPERATION_INSERT")] Insert = 0,
                [OriginalName("OPERATION_REMOVE")] Remove = 1,
                [OriginalName("OPERATION_MODIFY")] Modify = 2,
                [OriginalName("OPERATION_MOVE_FROM_PRICE")] MoveFromPrice = 3,
                [OriginalName("OPERATION_MOVE_TO_PRICE")] MoveToPrice = 4,
            }
        }
    }
}
